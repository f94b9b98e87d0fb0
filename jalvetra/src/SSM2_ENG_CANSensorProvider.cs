/*
 * Builds, entirely in code, the sensor table for one engine data provider. A single private method
 * creates ECUXMLParameterElement objects with object initializers and returns them in a list. The
 * entries form chains that are linked only by id strings. A raw entry holds a rawcommand and a
 * command_length of 1. A derived entry names that raw id in basenamedata and converts the reading
 * with an eval expression over get(0). A combined entry names two derived ids in basename and
 * basename2 and adds them with Sensor_Value + Sensor2_Value. Each call starts from a new list, so
 * calls share no state.
 */
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Pre-defined SSM2_ENG_CAN engine sensor list.
    /// </summary>
    public partial class SSM2_ENG_CANSensorProvider : BaseECUXMLSensorProvider
    {

        /// <summary>
        /// Returns a new list whose order is exactly the order in which entries are added below, so
        /// a caller can change it without affecting later calls. Ids are never checked for
        /// uniqueness. Several ids are added twice, such as CoreA800000020, KnockingCorrection,
        /// FuelTankPressure and InjectorPulseWidth, and both copies stay in the list. The worked
        /// values in the comments below treat each eval as ordinary arithmetic, with fractional
        /// division, on the number that get(0) yields.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Each entry is appended right after it is built, so list order follows the code.
            // Entries refer to one another by id string, never by list position.
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();


            // First of two entries that use clazz instead of eval. clazz holds a fully qualified
            // type name as a plain string, so renaming or moving that class in code will not
            // update this text. Its rawcommand is two characters long, unlike the ten-character
            // strings of the Core entries. It sets no value, basenamedata, units or langs.
            ECUXMLParameterElement element1 = new ECUXMLParameterElement()
            {
                id = @"MIL",
                command = 0,
                mode = 0,
                clazz = @"jalvetra.MILSensor",
                rawcommand = @"03",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element1);

            // Built like the MIL entry, with its own clazz type name and its own two-character
            // rawcommand. command_length stays -1 here even though a rawcommand is set; every Core
            // raw entry pairs its rawcommand with a command_length of 1 instead.
            ECUXMLParameterElement element2 = new ECUXMLParameterElement()
            {
                id = @"ClearDTC",
                command = 0,
                mode = 0,
                clazz = @"jalvetra.ClearDTCSensor",
                rawcommand = @"04",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element2);

            // Raw read entry. Its id is the text Core followed by the rawcommand string, and every
            // raw entry in this list keeps that naming rule, so a derived entry finds its source
            // by putting this id in basenamedata. Raw entries carry no eval, units or langs. They
            // only describe the request, with command_length 1 and value "1". Fields left out of
            // an initializer keep their default values.
            ECUXMLParameterElement element3 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000000E",
                command = 0,
                mode = 0,
                rawcommand = @"A80000000E",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element3);

            // First half of a two-part reading. The eval multiplies by 256 before dividing by 4,
            // so this half carries the upper weight: a reading of 11 gives 11*256/4 = 704 rpm. Its
            // langs holds one entry keyed by the empty string, and that entry's array has three
            // slots, all null, because new string[3] fills them with null.
            ECUXMLParameterElement element4 = new ECUXMLParameterElement()
            {
                id = @"Core0E_RPM",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000000E",
                eval = @"get(0)*256/4",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element4);

            // Raw source for the second half of the RPM pair. Core0F_RPM names this id in
            // basenamedata, so changing either string on its own disconnects the two.
            ECUXMLParameterElement element5 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000000F",
                command = 0,
                mode = 0,
                rawcommand = @"A80000000F",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element5);

            // Second half of the RPM pair. It uses the same divisor of 4 but no 256 factor: a
            // reading of 184 gives 46, which the RPM entry adds to the first half.
            ECUXMLParameterElement element6 = new ECUXMLParameterElement()
            {
                id = @"Core0F_RPM",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000000F",
                eval = @"get(0)/4",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element6);

            // Combined entry. It has neither rawcommand nor basenamedata, only basename and
            // basename2 naming the two derived halves, and its eval adds their results. Both
            // halves share the divisor 4, so the sum equals (first*256 + second)/4. With readings
            // 11 and 184 that is 704 + 46 = 750 rpm. Both halves must be listed under exactly
            // these ids for the sum to resolve.
            ECUXMLParameterElement element7 = new ECUXMLParameterElement()
            {
                id = @"RPM",
                command = 0,
                mode = 0,
                basename = @"Core0E_RPM",
                basename2 = @"Core0F_RPM",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element7);

            // Raw source for IntakeManifoldPressure. From here on, most sensors follow a one-raw,
            // one-derived pattern with no combining step.
            ECUXMLParameterElement element8 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000000D",
                command = 0,
                mode = 0,
                rawcommand = @"A80000000D",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element8);

            // get(0)*1 applies no scaling, so a reading of 101 is reported as 101 kPa.
            ECUXMLParameterElement element9 = new ECUXMLParameterElement()
            {
                id = @"IntakeManifoldPressure",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000000D",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element9);

            // Raw source for Air/FuelLearning2. The raw and derived ids share no wording, so only
            // the basenamedata string of the next entry ties them together.
            ECUXMLParameterElement element10 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000000C",
                command = 0,
                mode = 0,
                rawcommand = @"A80000000C",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element10);

            // Centres the reading on 128 and expresses it as a percentage of 128. A reading of 128
            // gives 0 percent, 192 gives 50, 64 gives -50, and 0 gives the floor of -100. A
            // reading of 255 reaches only 127/128*100, about 99.2, so the scale stops just short
            // of +100.
            ECUXMLParameterElement element11 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelLearning2",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000000C",
                eval = @"(get(0)-128)/128*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element11);

            // Raw source for Air/FuelCorrection2, with the usual command_length of 1 and value
            // "1".
            ECUXMLParameterElement element12 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000000B",
                command = 0,
                mode = 0,
                rawcommand = @"A80000000B",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element12);

            // Uses the same centred-percent formula as Air/FuelLearning2 but reads from
            // CoreA80000000B. A reading of 140 gives (140-128)/128*100 = 9.375 percent.
            ECUXMLParameterElement element13 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelCorrection2",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000000B",
                eval = @"(get(0)-128)/128*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element13);

            // Raw source for Air/FuelLearning1percent.
            ECUXMLParameterElement element14 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000000A",
                command = 0,
                mode = 0,
                rawcommand = @"A80000000A",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element14);

            // Same centred-percent conversion. The word percent is part of the id string, so any
            // lookup must include it. A reading of 120 gives -6.25 percent.
            ECUXMLParameterElement element15 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelLearning1percent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000000A",
                eval = @"(get(0)-128)/128*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element15);

            // Raw source for Air/FuelCorrection1percent.
            ECUXMLParameterElement element16 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000009",
                command = 0,
                mode = 0,
                rawcommand = @"A800000009",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element16);

            // Unlike its neighbours, this eval returns the reading unchanged, and the text
            // -128/128*100 sits in units instead. A reading of 140 is therefore reported as 140,
            // with that text as its unit label.
            ECUXMLParameterElement element17 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelCorrection1percent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000009",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"-128/128*100",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element17);

            // Raw source for CoolantTemp.
            ECUXMLParameterElement element18 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000008",
                command = 0,
                mode = 0,
                rawcommand = @"A800000008",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element18);

            // Subtracts 40 from the reading, so 0 maps to -40 celsius and 130 maps to 90 celsius.
            // IntakeAirTemp, FuelTemp, EngineOilTemp, BatteryTemperature and
            // IntakeAirTemperature(combined) use the same offset further down.
            ECUXMLParameterElement element19 = new ECUXMLParameterElement()
            {
                id = @"CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000008",
                eval = @"get(0)-40",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element19);

            // Raw source for EngineLoad.
            ECUXMLParameterElement element20 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000007",
                command = 0,
                mode = 0,
                rawcommand = @"A800000007",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element20);

            // Scales the reading to a percentage of 255: 255 gives 100 percent, 128 about 50.2 and
            // 0 gives 0. Nothing in the expression clamps the result, so a reading above 255 would
            // give more than 100.
            ECUXMLParameterElement element21 = new ECUXMLParameterElement()
            {
                id = @"EngineLoad",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000007",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element21);

            // Raw source for the first half of the front O2 sensor 2 voltage pair.
            ECUXMLParameterElement element22 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000001A",
                command = 0,
                mode = 0,
                rawcommand = @"A80000001A",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element22);

            // First half of the front O2 sensor 2 voltage pair. It is weighted by 256 and divided
            // by 200, so a reading of 2 gives 512/200 = 2.56 volts.
            ECUXMLParameterElement element23 = new ECUXMLParameterElement()
            {
                id = @"Core1A_FrontO2Sensor2Voltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000001A",
                eval = @"get(0)*256/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element23);

            // Raw source for the second half of the front O2 sensor 2 voltage pair.
            ECUXMLParameterElement element24 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000001B",
                command = 0,
                mode = 0,
                rawcommand = @"A80000001B",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element24);

            // Second half of the same pair, divided by 200 with no weighting: a reading of 100
            // gives 0.5 volts.
            ECUXMLParameterElement element25 = new ECUXMLParameterElement()
            {
                id = @"Core1B_FrontO2Sensor2Voltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000001B",
                eval = @"get(0)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element25);

            // Adds the two halves, giving (first*256 + second)/200. With readings 2 and 100 that
            // is 2.56 + 0.5 = 3.06 volts. The divisor must stay the same in both halves for the
            // sum to equal one scaled value.
            ECUXMLParameterElement element26 = new ECUXMLParameterElement()
            {
                id = @"FrontO2Sensor2Voltage",
                command = 0,
                mode = 0,
                basename = @"Core1A_FrontO2Sensor2Voltage",
                basename2 = @"Core1B_FrontO2Sensor2Voltage",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element26);

            // Raw source for Core18_RearO2SensorVoltage.
            ECUXMLParameterElement element27 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000018",
                command = 0,
                mode = 0,
                rawcommand = @"A800000018",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element27);

            // First half of the rear O2 sensor voltage, scaled exactly like Core1A: a reading of 1
            // gives 1.28 volts.
            ECUXMLParameterElement element28 = new ECUXMLParameterElement()
            {
                id = @"Core18_RearO2SensorVoltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000018",
                eval = @"get(0)*256/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element28);

            // Raw source for Core19_RearO2SensorVoltage.
            ECUXMLParameterElement element29 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000019",
                command = 0,
                mode = 0,
                rawcommand = @"A800000019",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element29);

            // Second half of the rear O2 pair: a reading of 56 gives 0.28 volts.
            ECUXMLParameterElement element30 = new ECUXMLParameterElement()
            {
                id = @"Core19_RearO2SensorVoltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000019",
                eval = @"get(0)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element30);

            // Sum of Core18 and Core19. Readings 1 and 56 give 1.28 + 0.28 = 1.56 volts, which is
            // the same as (1*256 + 56)/200.
            ECUXMLParameterElement element31 = new ECUXMLParameterElement()
            {
                id = @"RearO2SensorVoltage",
                command = 0,
                mode = 0,
                basename = @"Core18_RearO2SensorVoltage",
                basename2 = @"Core19_RearO2SensorVoltage",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element31);

            // Raw source for the first half of front O2 sensor 1.
            ECUXMLParameterElement element32 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000016",
                command = 0,
                mode = 0,
                rawcommand = @"A800000016",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element32);

            // First half of front O2 sensor 1, again weighted by 256 over 200.
            ECUXMLParameterElement element33 = new ECUXMLParameterElement()
            {
                id = @"Core16_FrontO2Sensor1Voltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000016",
                eval = @"get(0)*256/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element33);

            // Raw source for the second half of front O2 sensor 1.
            ECUXMLParameterElement element34 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000017",
                command = 0,
                mode = 0,
                rawcommand = @"A800000017",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element34);

            // Second half of front O2 sensor 1: a reading of 200 contributes exactly 1 volt.
            ECUXMLParameterElement element35 = new ECUXMLParameterElement()
            {
                id = @"Core17_FrontO2Sensor1Voltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000017",
                eval = @"get(0)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element35);

            // Combines Core16 and Core17. Readings 0 and 200 give 0 + 1 = 1 volt, while readings 1
            // and 0 give 1.28 volts, so one step of the first half equals 256 steps of the second.
            ECUXMLParameterElement element36 = new ECUXMLParameterElement()
            {
                id = @"FrontO2Sensor1Voltage",
                command = 0,
                mode = 0,
                basename = @"Core16_FrontO2Sensor1Voltage",
                basename2 = @"Core17_FrontO2Sensor1Voltage",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element36);

            // Raw source for ThrottlePosition.
            ECUXMLParameterElement element37 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000015",
                command = 0,
                mode = 0,
                rawcommand = @"A800000015",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element37);

            // Percentage of 255, as in EngineLoad: a reading of 51 gives 20 percent.
            ECUXMLParameterElement element38 = new ECUXMLParameterElement()
            {
                id = @"ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000015",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element38);

            // Raw source for the first half of the mass air flow pair.
            ECUXMLParameterElement element39 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000013",
                command = 0,
                mode = 0,
                rawcommand = @"A800000013",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element39);

            // First half of the mass air flow pair, weighted by 256 and divided by 100: a reading
            // of 3 gives 7.68 grpersec.
            ECUXMLParameterElement element40 = new ECUXMLParameterElement()
            {
                id = @"Core13_MAF",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000013",
                eval = @"get(0)*256/100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"grpersec",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element40);

            // Raw source for the second half of the mass air flow pair.
            ECUXMLParameterElement element41 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000014",
                command = 0,
                mode = 0,
                rawcommand = @"A800000014",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element41);

            // Second half of the mass air flow pair: a reading of 50 gives 0.5.
            ECUXMLParameterElement element42 = new ECUXMLParameterElement()
            {
                id = @"Core14_MAF",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000014",
                eval = @"get(0)/100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"grpersec",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element42);

            // Adds Core13_MAF and Core14_MAF into (first*256 + second)/100. Readings 3 and 50 give
            // 7.68 + 0.5 = 8.18 grpersec. The units text is the same on all three entries, so the
            // sum is labelled like its parts.
            ECUXMLParameterElement element43 = new ECUXMLParameterElement()
            {
                id = @"MAF",
                command = 0,
                mode = 0,
                basename = @"Core13_MAF",
                basename2 = @"Core14_MAF",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"grpersec",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element43);

            // Raw source for IntakeAirTemp.
            ECUXMLParameterElement element44 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000012",
                command = 0,
                mode = 0,
                rawcommand = @"A800000012",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element44);

            // Same minus-40 offset as CoolantTemp: a reading of 65 gives 25 celsius.
            ECUXMLParameterElement element45 = new ECUXMLParameterElement()
            {
                id = @"IntakeAirTemp",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000012",
                eval = @"get(0)-40",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element45);

            // Raw source for TimingAdvance.
            ECUXMLParameterElement element46 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000011",
                command = 0,
                mode = 0,
                rawcommand = @"A800000011",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element46);

            // Centres on 128 and halves, giving half-degree steps: 128 is 0 degrees, 148 is 10 and
            // 100 is -14. The range runs from -64 at a reading of 0 to 63.5 at 255.
            ECUXMLParameterElement element47 = new ECUXMLParameterElement()
            {
                id = @"TimingAdvance",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000011",
                eval = @"(get(0)-128)/2",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element47);

            // Raw source for Speed.
            ECUXMLParameterElement element48 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000010",
                command = 0,
                mode = 0,
                rawcommand = @"A800000010",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element48);

            // Reported unscaled in kph: a reading of 88 is 88 kph.
            ECUXMLParameterElement element49 = new ECUXMLParameterElement()
            {
                id = @"Speed",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000010",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element49);

            // Raw source for BaroPressure.
            ECUXMLParameterElement element50 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000023",
                command = 0,
                mode = 0,
                rawcommand = @"A800000023",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element50);

            // Unscaled kPa, like IntakeManifoldPressure: a reading of 100 is 100 kPa.
            ECUXMLParameterElement element51 = new ECUXMLParameterElement()
            {
                id = @"BaroPressure",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000023",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element51);

            // Raw source for the first KnockingCorrection entry.
            ECUXMLParameterElement element52 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000022",
                command = 0,
                mode = 0,
                rawcommand = @"A800000022",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element52);

            // Half-degree steps centred on 128: a reading of 124 gives -2 degrees. A second entry
            // with this same id appears later; it reads from CoreA800000199 and divides by 4. Both
            // entries stay in the returned list.
            ECUXMLParameterElement element53 = new ECUXMLParameterElement()
            {
                id = @"KnockingCorrection",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000022",
                eval = @"(get(0)-128)/2",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element53);

            // Raw source for FuelInjection2Pulse.
            ECUXMLParameterElement element54 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000021",
                command = 0,
                mode = 0,
                rawcommand = @"A800000021",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element54);

            // Weights the reading by 256 and divides by 1000, so each step is 0.256 ms: a reading
            // of 10 gives 2.56 ms. No second-half entry is added for this value, so it moves only
            // in 0.256 ms steps.
            ECUXMLParameterElement element55 = new ECUXMLParameterElement()
            {
                id = @"FuelInjection2Pulse",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000021",
                eval = @"get(0)*256/1000",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element55);

            // Raw source CoreA800000020. An identical entry with the same id and rawcommand is
            // added two entries later, so this id occurs twice in the list.
            ECUXMLParameterElement element56 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000020",
                command = 0,
                mode = 0,
                rawcommand = @"A800000020",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element56);

            // Same 0.256 ms-per-step scaling as FuelInjection2Pulse: a reading of 12 gives 3.072
            // ms.
            ECUXMLParameterElement element57 = new ECUXMLParameterElement()
            {
                id = @"FuelInjection1Pulse",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000020",
                eval = @"get(0)*256/1000",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element57);

            // Repeats the CoreA800000020 raw entry field for field. FuelInjection1Pulse and
            // InjectorPulseWidth both name this one id string.
            ECUXMLParameterElement element58 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000020",
                command = 0,
                mode = 0,
                rawcommand = @"A800000020",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element58);

            // Same source id and formula as FuelInjection1Pulse, so for the same reading both
            // report the same value. A later combined entry reuses the id InjectorPulseWidth with
            // a different source pair, which leaves two entries under this name.
            ECUXMLParameterElement element59 = new ECUXMLParameterElement()
            {
                id = @"InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000020",
                eval = @"get(0)*256/1000",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element59);

            // Raw source for DifferentialPressureSensorVoltage.
            ECUXMLParameterElement element60 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000001F",
                command = 0,
                mode = 0,
                rawcommand = @"A80000001F",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element60);

            // Divides by 50, a 0.02 volt step: 250 gives 5 volts and 255 gives 5.1. Many of the
            // single-value voltages below use this /50 scale; ThrottleMotorVoltage is an
            // exception.
            ECUXMLParameterElement element61 = new ECUXMLParameterElement()
            {
                id = @"DifferentialPressureSensorVoltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000001F",
                eval = @"get(0)/50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element61);

            // Raw source for FrontO2Sensor1HeaterCurrent.
            ECUXMLParameterElement element62 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000002B",
                command = 0,
                mode = 0,
                rawcommand = @"A80000002B",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element62);

            // Maps the reading onto 0 to 10 amps as a fraction of 255: 255 gives 10 A and 51 gives
            // 2 A.
            ECUXMLParameterElement element63 = new ECUXMLParameterElement()
            {
                id = @"FrontO2Sensor1HeaterCurrent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000002B",
                eval = @"get(0)/255*10",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element63);

            // Raw source for FuelTemp.
            ECUXMLParameterElement element64 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000002A",
                command = 0,
                mode = 0,
                rawcommand = @"A80000002A",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element64);

            // Minus-40 offset: a reading of 70 gives 30 celsius.
            ECUXMLParameterElement element65 = new ECUXMLParameterElement()
            {
                id = @"FuelTemp",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000002A",
                eval = @"get(0)-40",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element65);

            // Raw source for LearnedIgnitionTiming.
            ECUXMLParameterElement element66 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000028",
                command = 0,
                mode = 0,
                rawcommand = @"A800000028",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element66);

            // Centred half-degree scale, as in TimingAdvance: a reading of 120 gives -4 degrees.
            ECUXMLParameterElement element67 = new ECUXMLParameterElement()
            {
                id = @"LearnedIgnitionTiming",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000028",
                eval = @"(get(0)-128)/2",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element67);

            // Raw source for COAdjustmentVoltage.
            ECUXMLParameterElement element68 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000027",
                command = 0,
                mode = 0,
                rawcommand = @"A800000027",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element68);

            // 0.02 volt steps: a reading of 125 gives 2.5 volts.
            ECUXMLParameterElement element69 = new ECUXMLParameterElement()
            {
                id = @"COAdjustmentVoltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000027",
                eval = @"get(0)/50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element69);

            // Raw source for the first FuelTankPressure entry.
            ECUXMLParameterElement element70 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000026",
                command = 0,
                mode = 0,
                rawcommand = @"A800000026",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element70);

            // Centres on 128 and divides by 40, so each step is 0.025 kPa: 168 gives 1 kPa and 88
            // gives -1. A later entry with this same id reads CoreA80000019A and divides by 20, so
            // the two copies report on different scales.
            ECUXMLParameterElement element71 = new ECUXMLParameterElement()
            {
                id = @"FuelTankPressure",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000026",
                eval = @"(get(0)-128)/40",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element71);

            // Raw source for PressureDifferentialSensor.
            ECUXMLParameterElement element72 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000025",
                command = 0,
                mode = 0,
                rawcommand = @"A800000025",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element72);

            // Subtracts 128 with no further scaling, giving signed whole kPa: 128 is 0, 138 is 10
            // and 0 is -128.
            ECUXMLParameterElement element73 = new ECUXMLParameterElement()
            {
                id = @"PressureDifferentialSensor",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000025",
                eval = @"get(0)-128",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element73);

            // Raw source for ManifoldRelativePressure.
            ECUXMLParameterElement element74 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000024",
                command = 0,
                mode = 0,
                rawcommand = @"A800000024",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element74);

            // Same signed offset as PressureDifferentialSensor: a reading of 100 gives -28 kPa.
            ECUXMLParameterElement element75 = new ECUXMLParameterElement()
            {
                id = @"ManifoldRelativePressure",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000024",
                eval = @"get(0)-128",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element75);

            // Raw source for the right-side TGV position sensor.
            ECUXMLParameterElement element76 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000033",
                command = 0,
                mode = 0,
                rawcommand = @"A800000033",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element76);

            // 0.02 volt steps. The parentheses and the word Right are part of the id string and
            // must be matched exactly.
            ECUXMLParameterElement element77 = new ECUXMLParameterElement()
            {
                id = @"TumbleGeneratorValve(TGV)PositionSensor(Right)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000033",
                eval = @"get(0)/50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element77);

            // Raw source for the CPC valve duty ratio.
            ECUXMLParameterElement element78 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000032",
                command = 0,
                mode = 0,
                rawcommand = @"A800000032",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element78);

            // Percentage of 255: a reading of 64 gives about 25.1 percent.
            ECUXMLParameterElement element79 = new ECUXMLParameterElement()
            {
                id = @"CanisterPurgeControl(CPC)ValveDutyRatio",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000032",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element79);

            // Raw source for SecondaryWastegateDutyCycle.
            ECUXMLParameterElement element80 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000031",
                command = 0,
                mode = 0,
                rawcommand = @"A800000031",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element80);

            // Percentage of 255 read from CoreA800000031, while the primary duty reads
            // CoreA800000030. Swapping the two basenamedata strings would swap the reported
            // values.
            ECUXMLParameterElement element81 = new ECUXMLParameterElement()
            {
                id = @"SecondaryWastegateDutyCycle",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000031",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element81);

            // Raw source for PrimaryWastegateDutyCycle.
            ECUXMLParameterElement element82 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000030",
                command = 0,
                mode = 0,
                rawcommand = @"A800000030",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element82);

            // Percentage of 255: 255 gives 100 percent.
            ECUXMLParameterElement element83 = new ECUXMLParameterElement()
            {
                id = @"PrimaryWastegateDutyCycle",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000030",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element83);

            // Raw source for RadiatorFanControl.
            ECUXMLParameterElement element84 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000002F",
                command = 0,
                mode = 0,
                rawcommand = @"A80000002F",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element84);

            // Reports the raw reading with a percent label and no /255 scaling, unlike the duty
            // entries around it: a reading of 50 is shown as 50 percent.
            ECUXMLParameterElement element85 = new ECUXMLParameterElement()
            {
                id = @"RadiatorFanControl",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000002F",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element85);

            // Raw source for FuelLevelSensorVoltage.
            ECUXMLParameterElement element86 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000002E",
                command = 0,
                mode = 0,
                rawcommand = @"A80000002E",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element86);

            // 0.02 volt steps: a reading of 80 gives 1.6 volts.
            ECUXMLParameterElement element87 = new ECUXMLParameterElement()
            {
                id = @"FuelLevelSensorVoltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000002E",
                eval = @"get(0)/50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element87);

            // Raw source for FrontO2Sensor2HeaterCurrent.
            ECUXMLParameterElement element88 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000002D",
                command = 0,
                mode = 0,
                rawcommand = @"A80000002D",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element88);

            // Same 0 to 10 amp scale as the sensor 1 heater: a reading of 102 gives 4 A.
            ECUXMLParameterElement element89 = new ECUXMLParameterElement()
            {
                id = @"FrontO2Sensor2HeaterCurrent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000002D",
                eval = @"get(0)/255*10",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element89);

            // Raw source for RearO2SensorHeaterCurrent.
            ECUXMLParameterElement element90 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000002C",
                command = 0,
                mode = 0,
                rawcommand = @"A80000002C",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element90);

            // Same heater-current scale: a reading of 0 gives 0 A, and 255 gives the top value of
            // 10 A.
            ECUXMLParameterElement element91 = new ECUXMLParameterElement()
            {
                id = @"RearO2SensorHeaterCurrent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000002C",
                eval = @"get(0)/255*10",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element91);

            // Raw source for FuelPumpDuty.
            ECUXMLParameterElement element92 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000003B",
                command = 0,
                mode = 0,
                rawcommand = @"A80000003B",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element92);

            // Percentage of 255: a reading of 153 gives 60 percent.
            ECUXMLParameterElement element93 = new ECUXMLParameterElement()
            {
                id = @"FuelPumpDuty",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000003B",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element93);

            // Raw source for AlternatorDuty.
            ECUXMLParameterElement element94 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000003A",
                command = 0,
                mode = 0,
                rawcommand = @"A80000003A",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element94);

            // Unscaled, with a percent label, like RadiatorFanControl.
            ECUXMLParameterElement element95 = new ECUXMLParameterElement()
            {
                id = @"AlternatorDuty",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000003A",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element95);

            // Raw source for the EGR step count.
            ECUXMLParameterElement element96 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000039",
                command = 0,
                mode = 0,
                rawcommand = @"A800000039",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element96);

            // Plain count: the reading is reported as a number of steps with no scaling.
            ECUXMLParameterElement element97 = new ECUXMLParameterElement()
            {
                id = @"NumberofExhaustGasRecirculation(EGR)Steps",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000039",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"steps",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element97);

            // Raw source for the ISC valve step count.
            ECUXMLParameterElement element98 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000038",
                command = 0,
                mode = 0,
                rawcommand = @"A800000038",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element98);

            // Plain count of steps, in the same form as the EGR step entry.
            ECUXMLParameterElement element99 = new ECUXMLParameterElement()
            {
                id = @"IdleSpeedControl(ISC)ValveSteps",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000038",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"steps",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element99);

            // Raw source for Air/FuelHeaterDuty.
            ECUXMLParameterElement element100 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000037",
                command = 0,
                mode = 0,
                rawcommand = @"A800000037",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element100);

            // Percentage of 255: a reading of 230 gives about 90.2 percent.
            ECUXMLParameterElement element101 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelHeaterDuty",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000037",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element101);

            // Raw source for Air/FuelLeanCorrection.
            ECUXMLParameterElement element102 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000036",
                command = 0,
                mode = 0,
                rawcommand = @"A800000036",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element102);

            // Percentage of 255 rather than the centred-on-128 percentage of the learning and
            // correction entries, so it never goes below 0: a reading of 26 gives about 10.2
            // percent.
            ECUXMLParameterElement element103 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelLeanCorrection",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000036",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element103);

            // Raw source for the ISC valve duty ratio.
            ECUXMLParameterElement element104 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000035",
                command = 0,
                mode = 0,
                rawcommand = @"A800000035",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element104);

            // Halves the reading, so 200 gives 100 percent and 255 gives 127.5.
            ECUXMLParameterElement element105 = new ECUXMLParameterElement()
            {
                id = @"IdleSpeedControl(ISC)ValveDutyRatio",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000035",
                eval = @"get(0)/2",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element105);

            // Raw source for the left-side TGV position sensor.
            ECUXMLParameterElement element106 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000034",
                command = 0,
                mode = 0,
                rawcommand = @"A800000034",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element106);

            // 0.02 volt steps. It pairs by name with the Right entry but reads its own raw id,
            // CoreA800000034.
            ECUXMLParameterElement element107 = new ECUXMLParameterElement()
            {
                id = @"TumbleGeneratorValve(TGV)PositionSensor(Left)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000034",
                eval = @"get(0)/50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element107);

            // Raw source for Air/FuelSensor2Current.
            ECUXMLParameterElement element108 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000043",
                command = 0,
                mode = 0,
                rawcommand = @"A800000043",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element108);

            // Centres on 128 and divides by 8, giving signed steps of 0.125 mA: 136 gives 1 mA, 0
            // gives -16 and 255 gives 15.875.
            ECUXMLParameterElement element109 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelSensor2Current",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000043",
                eval = @"(get(0)-128)/8",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element109);

            // Raw source for Air/FuelSensor1Current.
            ECUXMLParameterElement element110 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000042",
                command = 0,
                mode = 0,
                rawcommand = @"A800000042",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element110);

            // Same signed 0.125 mA scale as sensor 2: a reading of 120 gives -1 mA.
            ECUXMLParameterElement element111 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelSensor1Current",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000042",
                eval = @"(get(0)-128)/8",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element111);

            // Raw source for the left intake OCV current.
            ECUXMLParameterElement element112 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000041",
                command = 0,
                mode = 0,
                rawcommand = @"A800000041",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element112);

            // Multiplies by 32, so each step is 32 mA: 100 gives 3200 mA and 255 gives 8160.
            ECUXMLParameterElement element113 = new ECUXMLParameterElement()
            {
                id = @"OilFlowControlSolenoidValve(OCV)Current(Left,Intake)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000041",
                eval = @"get(0)*32",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element113);

            // Raw source for the right intake OCV current.
            ECUXMLParameterElement element114 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000040",
                command = 0,
                mode = 0,
                rawcommand = @"A800000040",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element114);

            // Same 32 mA step: a reading of 50 gives 1600 mA.
            ECUXMLParameterElement element115 = new ECUXMLParameterElement()
            {
                id = @"OilFlowControlSolenoidValve(OCV)Current(Right,Intake)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000040",
                eval = @"get(0)*32",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element115);

            // Raw source for the left intake OCV duty.
            ECUXMLParameterElement element116 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000003F",
                command = 0,
                mode = 0,
                rawcommand = @"A80000003F",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element116);

            // Percentage of 255: a reading of 102 gives 40 percent.
            ECUXMLParameterElement element117 = new ECUXMLParameterElement()
            {
                id = @"OilFlowControlSolenoidValve(OCV)Duty(Left,Intake)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000003F",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element117);

            // Raw source for the right intake OCV duty.
            ECUXMLParameterElement element118 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000003E",
                command = 0,
                mode = 0,
                rawcommand = @"A80000003E",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element118);

            // Percentage of 255, read from CoreA80000003E.
            ECUXMLParameterElement element119 = new ECUXMLParameterElement()
            {
                id = @"OilFlowControlSolenoidValve(OCV)Duty(Right,Intake)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000003E",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element119);

            // Raw source for the left intake VVT advance angle.
            ECUXMLParameterElement element120 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000003D",
                command = 0,
                mode = 0,
                rawcommand = @"A80000003D",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element120);

            // Subtracts 50, so a reading of 50 is 0 degrees, 80 is 30 and 0 is -50. The same
            // offset recurs in the exhaust retard-angle and EGR valve-angle entries.
            ECUXMLParameterElement element121 = new ECUXMLParameterElement()
            {
                id = @"VariableValveTiming(VVT)AdvanceAngleAmount(Left,Intake)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000003D",
                eval = @"get(0)-50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element121);

            // Raw source for the right intake VVT advance angle.
            ECUXMLParameterElement element122 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000003C",
                command = 0,
                mode = 0,
                rawcommand = @"A80000003C",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element122);

            // Same 50-degree offset: a reading of 65 gives 15 degrees.
            ECUXMLParameterElement element123 = new ECUXMLParameterElement()
            {
                id = @"VariableValveTiming(VVT)AdvanceAngleAmount(Right,Intake)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000003C",
                eval = @"get(0)-50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element123);

            // Raw source for Air/FuelAdjustVoltage.
            ECUXMLParameterElement element124 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000D3",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000D3",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element124);

            // 0.02 volt steps: a reading of 150 gives 3 volts.
            ECUXMLParameterElement element125 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelAdjustVoltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000D3",
                eval = @"get(0)/50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element125);

            // Raw source for RearO2SensorHeaterVoltage.
            ECUXMLParameterElement element126 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000D2",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000D2",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element126);

            // 0.02 volt steps: a reading of 200 gives 4 volts.
            ECUXMLParameterElement element127 = new ECUXMLParameterElement()
            {
                id = @"RearO2SensorHeaterVoltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000D2",
                eval = @"get(0)/50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element127);

            // Raw source for Air/FuelLearning3.
            ECUXMLParameterElement element128 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000D1",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000D1",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element128);

            // Centred percentage, as in Air/FuelLearning2: a reading of 96 gives -25 percent.
            ECUXMLParameterElement element129 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelLearning3",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000D1",
                eval = @"(get(0)-128)/128*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element129);

            // Raw source for Air/FuelCorrection3.
            ECUXMLParameterElement element130 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000D0",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000D0",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element130);

            // Centres on 64, not 128, and scales by 10/128, so a reading of 64 is 0 percent, 192
            // is 10 and 0 is -5. Air/FuelCorrection4 uses the same form.
            ECUXMLParameterElement element131 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelCorrection3",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000D0",
                eval = @"(get(0)-64)/128*10",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element131);

            // Raw source for Air/FuelSensor2Lambda.
            ECUXMLParameterElement element132 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000047",
                command = 0,
                mode = 0,
                rawcommand = @"A800000047",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element132);

            // The eval returns the reading unchanged and the units text is /128, so the displayed
            // number is the raw reading with that label attached.
            ECUXMLParameterElement element133 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelSensor2Lambda",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000047",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"/128",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element133);

            // Raw source for Air/FuelSensor1Lambda.
            ECUXMLParameterElement element134 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000046",
                command = 0,
                mode = 0,
                rawcommand = @"A800000046",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element134);

            // Same pass-through form as the sensor 2 lambda entry, reading CoreA800000046.
            ECUXMLParameterElement element135 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelSensor1Lambda",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000046",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"/128",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element135);

            // Raw source for Air/FuelSensor2Resistance.
            ECUXMLParameterElement element136 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000045",
                command = 0,
                mode = 0,
                rawcommand = @"A800000045",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element136);

            // Unscaled ohms: a reading of 30 is 30 ohms.
            ECUXMLParameterElement element137 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelSensor2Resistance",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000045",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ohms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element137);

            // Raw source for Air/FuelSensor1Resistance.
            ECUXMLParameterElement element138 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000044",
                command = 0,
                mode = 0,
                rawcommand = @"A800000044",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element138);

            // Unscaled ohms, read from CoreA800000044.
            ECUXMLParameterElement element139 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelSensor1Resistance",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000044",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ohms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element139);

            // Raw source for Air/FuelSensor2HeaterCurrent.
            ECUXMLParameterElement element140 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000054",
                command = 0,
                mode = 0,
                rawcommand = @"A800000054",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element140);

            // Divides by 10, giving 0.1 A steps: 25 gives 2.5 A. This differs from the 0 to 10 A
            // scale of the O2 heater entries.
            ECUXMLParameterElement element141 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelSensor2HeaterCurrent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000054",
                eval = @"get(0)/10",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element141);

            // Raw source for Air/FuelSensor1HeaterCurrent.
            ECUXMLParameterElement element142 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000053",
                command = 0,
                mode = 0,
                rawcommand = @"A800000053",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element142);

            // 0.1 A steps: 255 gives 25.5 A.
            ECUXMLParameterElement element143 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelSensor1HeaterCurrent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000053",
                eval = @"get(0)/10",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element143);

            // Raw source for ThrottleMotorVoltage.
            ECUXMLParameterElement element144 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000FB",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000FB",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element144);

            // Multiplies by 2 before dividing by 25, so each step is 0.08 volts: 125 gives 10
            // volts and 255 gives 20.4.
            ECUXMLParameterElement element145 = new ECUXMLParameterElement()
            {
                id = @"ThrottleMotorVoltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000FB",
                eval = @"get(0)*2/25",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element145);

            // Raw source for ThrottleMotorDuty.
            ECUXMLParameterElement element146 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000FA",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000FA",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element146);

            // Centred percentage over 128, so the duty can be negative: 64 gives -50 percent and
            // 192 gives 50.
            ECUXMLParameterElement element147 = new ECUXMLParameterElement()
            {
                id = @"ThrottleMotorDuty",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000FA",
                eval = @"(get(0)-128)/128*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element147);

            // Raw source for ThrottleSensorClosedVoltage. Its rawcommand keeps the ten-character
            // length shared by every Core raw entry in this list.
            ECUXMLParameterElement element148 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000016B",
                command = 0,
                mode = 0,
                rawcommand = @"A80000016B",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element148);

            // 0.02 volt steps: a reading of 30 gives 0.6 volts.
            ECUXMLParameterElement element149 = new ECUXMLParameterElement()
            {
                id = @"ThrottleSensorClosedVoltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000016B",
                eval = @"get(0)/50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element149);

            // Raw source for ExhaustGasTemperature2.
            ECUXMLParameterElement element150 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000107",
                command = 0,
                mode = 0,
                rawcommand = @"A800000107",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element150);

            // Multiplies by 5 and adds 200, so the lowest value is 200 celsius: 0 gives 200, 100
            // gives 700 and 255 gives 1475, in 5-degree steps.
            ECUXMLParameterElement element151 = new ECUXMLParameterElement()
            {
                id = @"ExhaustGasTemperature2",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000107",
                eval = @"get(0)*5+200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element151);

            // Raw source for ExhaustGasTemperature.
            ECUXMLParameterElement element152 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000106",
                command = 0,
                mode = 0,
                rawcommand = @"A800000106",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element152);

            // Same 5-degree scale and 200 offset as ExhaustGasTemperature2: a reading of 60 gives
            // 500 celsius.
            ECUXMLParameterElement element153 = new ECUXMLParameterElement()
            {
                id = @"ExhaustGasTemperature",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000106",
                eval = @"get(0)*5+200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element153);

            // Raw source for FuelPressure.
            ECUXMLParameterElement element154 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000105",
                command = 0,
                mode = 0,
                rawcommand = @"A800000105",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element154);

            // Doubles the reading, in 2 kPa steps: 150 gives 300 kPa.
            ECUXMLParameterElement element155 = new ECUXMLParameterElement()
            {
                id = @"FuelPressure",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000105",
                eval = @"get(0)*2",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element155);

            // Raw source for Main-AcceleratorSensorVoltage.
            ECUXMLParameterElement element156 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000103",
                command = 0,
                mode = 0,
                rawcommand = @"A800000103",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element156);

            // 0.02 volt steps. The hyphen is part of the id.
            ECUXMLParameterElement element157 = new ECUXMLParameterElement()
            {
                id = @"Main-AcceleratorSensorVoltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000103",
                eval = @"get(0)/50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element157);

            // Raw source for Main-ThrottleSensorVoltage.
            ECUXMLParameterElement element158 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000101",
                command = 0,
                mode = 0,
                rawcommand = @"A800000101",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element158);

            // 0.02 volt steps, read from CoreA800000101.
            ECUXMLParameterElement element159 = new ECUXMLParameterElement()
            {
                id = @"Main-ThrottleSensorVoltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000101",
                eval = @"get(0)/50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element159);

            // Raw source for Sub-ThrottleSensorVoltage.
            ECUXMLParameterElement element160 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000100",
                command = 0,
                mode = 0,
                rawcommand = @"A800000100",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element160);

            // 0.02 volt steps, read from CoreA800000100. It is linked to
            // Main-ThrottleSensorVoltage by name only, since no entry combines them.
            ECUXMLParameterElement element161 = new ECUXMLParameterElement()
            {
                id = @"Sub-ThrottleSensorVoltage",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000100",
                eval = @"get(0)/50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element161);

            // Raw source for the first half of the fuel tank air pressure pair.
            ECUXMLParameterElement element162 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000172",
                command = 0,
                mode = 0,
                rawcommand = @"A800000172",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element162);

            // First half of the pressure pair, weighted by 256 and divided by 100: a reading of 1
            // gives 2.56 MPa.
            ECUXMLParameterElement element163 = new ECUXMLParameterElement()
            {
                id = @"Core172_FuelTankAirPresserPressure",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000172",
                eval = @"get(0)*256/100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"MPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element163);

            // Raw source for the second half of the fuel tank air pressure pair.
            ECUXMLParameterElement element164 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000173",
                command = 0,
                mode = 0,
                rawcommand = @"A800000173",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element164);

            // Second half: a reading of 44 gives 0.44 MPa.
            ECUXMLParameterElement element165 = new ECUXMLParameterElement()
            {
                id = @"Core173_FuelTankAirPresserPressure",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000173",
                eval = @"get(0)/100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"MPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element165);

            // Adds the two halves into (first*256 + second)/100 MPa, so readings 1 and 44 give
            // 2.56 + 0.44 = 3 MPa. The ids use the spelling Presser throughout, and basename and
            // basename2 must match it exactly.
            ECUXMLParameterElement element166 = new ECUXMLParameterElement()
            {
                id = @"FuelTankAirPresserPressure",
                command = 0,
                mode = 0,
                basename = @"Core172_FuelTankAirPresserPressure",
                basename2 = @"Core173_FuelTankAirPresserPressure",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"MPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element166);

            // Raw source for the first half of the odometer.
            ECUXMLParameterElement element167 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000010E",
                command = 0,
                mode = 0,
                rawcommand = @"A80000010E",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element167);

            // First half of the odometer, weighted by 256 and doubled: a reading of 1 gives 512
            // km.
            ECUXMLParameterElement element168 = new ECUXMLParameterElement()
            {
                id = @"Core10E_Odometer",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000010E",
                eval = @"get(0)*256*2",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element168);

            // Raw source for the second half of the odometer.
            ECUXMLParameterElement element169 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000010F",
                command = 0,
                mode = 0,
                rawcommand = @"A80000010F",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element169);

            // Second half of the odometer, doubled, so each step is 2 km.
            ECUXMLParameterElement element170 = new ECUXMLParameterElement()
            {
                id = @"Core10F_Odometer",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000010F",
                eval = @"get(0)*2",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element170);

            // Sum of the halves, equal to (first*256 + second)*2: readings 1 and 44 give 512 + 88
            // = 600 km. With readings up to 255, the largest value this form can express is
            // (255*256 + 255)*2 = 131070 km.
            ECUXMLParameterElement element171 = new ECUXMLParameterElement()
            {
                id = @"Odometer",
                command = 0,
                mode = 0,
                basename = @"Core10E_Odometer",
                basename2 = @"Core10F_Odometer",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element171);

            // Raw source for FuelLevelSensorResistance.
            ECUXMLParameterElement element172 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000010D",
                command = 0,
                mode = 0,
                rawcommand = @"A80000010D",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element172);

            // Multiplies by 4 and then divides by 2, which comes to doubling: a reading of 40
            // gives 80 ohms.
            ECUXMLParameterElement element173 = new ECUXMLParameterElement()
            {
                id = @"FuelLevelSensorResistance",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000010D",
                eval = @"get(0)*4/2",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ohms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element173);

            // Raw source for Air/FuelLearning4.
            ECUXMLParameterElement element174 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000010C",
                command = 0,
                mode = 0,
                rawcommand = @"A80000010C",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element174);

            // Centred percentage: a reading of 160 gives 25 percent.
            ECUXMLParameterElement element175 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelLearning4",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000010C",
                eval = @"(get(0)-128)/128*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element175);

            // Raw source for Air/FuelCorrection4.
            ECUXMLParameterElement element176 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000010B",
                command = 0,
                mode = 0,
                rawcommand = @"A80000010B",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element176);

            // Same centre of 64 and 10/128 scale as Air/FuelCorrection3: a reading of 128 gives 5
            // percent.
            ECUXMLParameterElement element177 = new ECUXMLParameterElement()
            {
                id = @"Air/FuelCorrection4",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000010B",
                eval = @"(get(0)-64)/128*10",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element177);

            // Raw source for MemorizedCruiseSpeed.
            ECUXMLParameterElement element178 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000010A",
                command = 0,
                mode = 0,
                rawcommand = @"A80000010A",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element178);

            // Unscaled kph, in the same form as Speed.
            ECUXMLParameterElement element179 = new ECUXMLParameterElement()
            {
                id = @"MemorizedCruiseSpeed",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000010A",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element179);

            // Raw source for the first half of secondary air flow.
            ECUXMLParameterElement element180 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000182",
                command = 0,
                mode = 0,
                rawcommand = @"A800000182",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element180);

            // First half of secondary air flow, weighted by 256 over 100 like Core13_MAF. Its
            // units text is g/s rather than grpersec.
            ECUXMLParameterElement element181 = new ECUXMLParameterElement()
            {
                id = @"Core182_SecondaryAirFlow",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000182",
                eval = @"get(0)*256/100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"g/s",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element181);

            // Raw source for the second half of secondary air flow.
            ECUXMLParameterElement element182 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000183",
                command = 0,
                mode = 0,
                rawcommand = @"A800000183",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element182);

            // Second half: a reading of 75 gives 0.75 g/s.
            ECUXMLParameterElement element183 = new ECUXMLParameterElement()
            {
                id = @"Core183_SecondaryAirFlow",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000183",
                eval = @"get(0)/100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"g/s",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element183);

            // Adds Core182 and Core183 into (first*256 + second)/100. Readings 0 and 75 give 0.75
            // g/s, and readings 1 and 0 give 2.56.
            ECUXMLParameterElement element184 = new ECUXMLParameterElement()
            {
                id = @"SecondaryAirFlow",
                command = 0,
                mode = 0,
                basename = @"Core182_SecondaryAirFlow",
                basename2 = @"Core183_SecondaryAirFlow",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"g/s",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element184);

            // Raw source for SecondaryAirPipingPressure.
            ECUXMLParameterElement element185 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000108",
                command = 0,
                mode = 0,
                rawcommand = @"A800000108",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element185);

            // Unscaled kPa.
            ECUXMLParameterElement element186 = new ECUXMLParameterElement()
            {
                id = @"SecondaryAirPipingPressure",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000108",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element186);

            // Raw source for the left OSV current.
            ECUXMLParameterElement element187 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000117",
                command = 0,
                mode = 0,
                rawcommand = @"A800000117",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element187);

            // 32 mA steps, as in the OCV current entries: a reading of 20 gives 640 mA.
            ECUXMLParameterElement element188 = new ECUXMLParameterElement()
            {
                id = @"OilSwitchingSolenoidValve(OSV)Current(Left)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000117",
                eval = @"get(0)*32",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element188);

            // Raw source for the right OSV current.
            ECUXMLParameterElement element189 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000116",
                command = 0,
                mode = 0,
                rawcommand = @"A800000116",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element189);

            // 32 mA steps, read from CoreA800000116.
            ECUXMLParameterElement element190 = new ECUXMLParameterElement()
            {
                id = @"OilSwitchingSolenoidValve(OSV)Current(Right)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000116",
                eval = @"get(0)*32",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element190);

            // Raw source for the left OSV duty.
            ECUXMLParameterElement element191 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000115",
                command = 0,
                mode = 0,
                rawcommand = @"A800000115",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element191);

            // Percentage of 255: a reading of 51 gives 20 percent.
            ECUXMLParameterElement element192 = new ECUXMLParameterElement()
            {
                id = @"OilSwitchingSolenoidValve(OSV)Duty(Left)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000115",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element192);

            // Raw source for the right OSV duty.
            ECUXMLParameterElement element193 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000114",
                command = 0,
                mode = 0,
                rawcommand = @"A800000114",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element193);

            // Percentage of 255: a reading of 204 gives 80 percent.
            ECUXMLParameterElement element194 = new ECUXMLParameterElement()
            {
                id = @"OilSwitchingSolenoidValve(OSV)Duty(Right)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000114",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element194);

            // Raw source for EngineOilTemp.
            ECUXMLParameterElement element195 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000113",
                command = 0,
                mode = 0,
                rawcommand = @"A800000113",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element195);

            // Minus-40 offset: a reading of 130 gives 90 celsius.
            ECUXMLParameterElement element196 = new ECUXMLParameterElement()
            {
                id = @"EngineOilTemp",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000113",
                eval = @"get(0)-40",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element196);

            // Raw source for VVLLiftMode.
            ECUXMLParameterElement element197 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000011E",
                command = 0,
                mode = 0,
                rawcommand = @"A80000011E",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element197);

            // Pass-through: the reading is reported as it is, with the text *1 as its units label.
            ECUXMLParameterElement element198 = new ECUXMLParameterElement()
            {
                id = @"VVLLiftMode",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000011E",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"*1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element198);

            // Raw source for the left exhaust OCV current.
            ECUXMLParameterElement element199 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000011D",
                command = 0,
                mode = 0,
                rawcommand = @"A80000011D",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element199);

            // 32 mA steps, in the same form as the intake OCV currents but read from its own raw
            // id.
            ECUXMLParameterElement element200 = new ECUXMLParameterElement()
            {
                id = @"OilFlowControlSolenoidValve(OCV)Current(Left,Exhaust)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000011D",
                eval = @"get(0)*32",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element200);

            // Raw source for the right exhaust OCV current.
            ECUXMLParameterElement element201 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000011C",
                command = 0,
                mode = 0,
                rawcommand = @"A80000011C",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element201);

            // 32 mA steps, read from CoreA80000011C.
            ECUXMLParameterElement element202 = new ECUXMLParameterElement()
            {
                id = @"OilFlowControlSolenoidValve(OCV)Current(Right,Exhaust)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000011C",
                eval = @"get(0)*32",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element202);

            // Raw source for the left exhaust OCV duty.
            ECUXMLParameterElement element203 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000011B",
                command = 0,
                mode = 0,
                rawcommand = @"A80000011B",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element203);

            // Percentage of 255.
            ECUXMLParameterElement element204 = new ECUXMLParameterElement()
            {
                id = @"OilFlowControlSolenoidValve(OCV)Duty(Left,Exhaust)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000011B",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element204);

            // Raw source for the right exhaust OCV duty.
            ECUXMLParameterElement element205 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000011A",
                command = 0,
                mode = 0,
                rawcommand = @"A80000011A",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element205);

            // Percentage of 255: a reading of 0 gives 0.
            ECUXMLParameterElement element206 = new ECUXMLParameterElement()
            {
                id = @"OilFlowControlSolenoidValve(OCV)Duty(Right,Exhaust)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000011A",
                eval = @"get(0)/255*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element206);

            // Raw source for the left exhaust VVT retard angle.
            ECUXMLParameterElement element207 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000119",
                command = 0,
                mode = 0,
                rawcommand = @"A800000119",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element207);

            // 50-degree offset, as in the intake advance-angle entries: a reading of 40 gives -10
            // degrees.
            ECUXMLParameterElement element208 = new ECUXMLParameterElement()
            {
                id = @"VariableValveTiming(VVT)RetardAngle(Left,Exhaust)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000119",
                eval = @"get(0)-50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element208);

            // Raw source for the right exhaust VVT retard angle.
            ECUXMLParameterElement element209 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000118",
                command = 0,
                mode = 0,
                rawcommand = @"A800000118",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element209);

            // 50-degree offset, read from CoreA800000118.
            ECUXMLParameterElement element210 = new ECUXMLParameterElement()
            {
                id = @"VariableValveTiming(VVT)RetardAngle(Right,Exhaust)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000118",
                eval = @"get(0)-50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element210);

            // Raw source for the second KnockingCorrection entry.
            ECUXMLParameterElement element211 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000199",
                command = 0,
                mode = 0,
                rawcommand = @"A800000199",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element211);

            // Second entry under the id KnockingCorrection. It centres on 128 but divides by 4, so
            // a reading of 124 gives -1 degree here against -2 from the earlier entry. Both are
            // added, and nothing here chooses between them.
            ECUXMLParameterElement element212 = new ECUXMLParameterElement()
            {
                id = @"KnockingCorrection",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000199",
                eval = @"(get(0)-128)/4",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element212);

            // Raw source for LearnedIgnitionTimingCorrection.
            ECUXMLParameterElement element213 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000F9",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000F9",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element213);

            // Divides by 16, giving 0.0625-degree steps with no offset: 32 gives 2 degrees and 255
            // gives 15.9375.
            ECUXMLParameterElement element214 = new ECUXMLParameterElement()
            {
                id = @"LearnedIgnitionTimingCorrection",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000F9",
                eval = @"get(0)/16",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element214);

            // Raw source for RoughnessMonitorCylinder6.
            ECUXMLParameterElement element215 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000F8",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000F8",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element215);

            // Pass-through counter labelled *1. The cylinder entries that follow use the same
            // form, each reading its own raw id.
            ECUXMLParameterElement element216 = new ECUXMLParameterElement()
            {
                id = @"RoughnessMonitorCylinder6",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000F8",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"*1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element216);

            // Raw source for RoughnessMonitorCylinder5.
            ECUXMLParameterElement element217 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000EF",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000EF",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element217);

            // Pass-through, read from CoreA8000000EF.
            ECUXMLParameterElement element218 = new ECUXMLParameterElement()
            {
                id = @"RoughnessMonitorCylinder5",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000EF",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"*1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element218);

            // Raw source for RoughnessMonitorCylinder4.
            ECUXMLParameterElement element219 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000D9",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000D9",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element219);

            // Pass-through, read from CoreA8000000D9.
            ECUXMLParameterElement element220 = new ECUXMLParameterElement()
            {
                id = @"RoughnessMonitorCylinder4",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000D9",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"*1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element220);

            // Raw source for RoughnessMonitorCylinder3.
            ECUXMLParameterElement element221 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000D8",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000D8",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element221);

            // Pass-through, read from CoreA8000000D8.
            ECUXMLParameterElement element222 = new ECUXMLParameterElement()
            {
                id = @"RoughnessMonitorCylinder3",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000D8",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"*1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element222);

            // Raw source for RoughnessMonitorCylinder2.
            ECUXMLParameterElement element223 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000CF",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000CF",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element223);

            // Pass-through, read from CoreA8000000CF.
            ECUXMLParameterElement element224 = new ECUXMLParameterElement()
            {
                id = @"RoughnessMonitorCylinder2",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000CF",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"*1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element224);

            // Raw source for RoughnessMonitorCylinderA800.
            ECUXMLParameterElement element225 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000000CE",
                command = 0,
                mode = 0,
                rawcommand = @"A8000000CE",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element225);

            // Pass-through, read from CoreA8000000CE. The id ends in A800 and must be used exactly
            // as written wherever it is looked up.
            ECUXMLParameterElement element226 = new ECUXMLParameterElement()
            {
                id = @"RoughnessMonitorCylinderA800",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000000CE",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"*1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element226);

            // Raw source for the second FuelTankPressure entry.
            ECUXMLParameterElement element227 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000019A",
                command = 0,
                mode = 0,
                rawcommand = @"A80000019A",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element227);

            // Second entry under the id FuelTankPressure. It centres on 128 and divides by 20, so
            // each step is 0.05 kPa and 168 gives 2 kPa, twice the earlier entry's result for the
            // same reading.
            ECUXMLParameterElement element228 = new ECUXMLParameterElement()
            {
                id = @"FuelTankPressure",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000019A",
                eval = @"(get(0)-128)/20",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element228);

            // Raw source for the EGR valve opening angle.
            ECUXMLParameterElement element229 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001E9",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001E9",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element229);

            // 50-degree offset: a reading of 50 gives 0 degrees.
            ECUXMLParameterElement element230 = new ECUXMLParameterElement()
            {
                id = @"ExhaustGasRecirculation(EGR)ValveOpeningAngle",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001E9",
                eval = @"get(0)-50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element230);

            // Raw source for the EGR target valve opening angle.
            ECUXMLParameterElement element231 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001E8",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001E8",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element231);

            // Same offset as the actual opening angle, so the two values are on one scale: a
            // reading of 70 gives 20 degrees.
            ECUXMLParameterElement element232 = new ECUXMLParameterElement()
            {
                id = @"ExhaustGasRecirculation(EGR)TargetValveOpeningAngle",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001E8",
                eval = @"get(0)-50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element232);

            // Raw source for AirMass.
            ECUXMLParameterElement element233 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001E7",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001E7",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element233);

            // Multiplies by 10, giving 10 mg/cyl steps: 45 gives 450 mg/cyl.
            ECUXMLParameterElement element234 = new ECUXMLParameterElement()
            {
                id = @"AirMass",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001E7",
                eval = @"get(0)*10",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mg/cyl",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element234);

            // Raw source for TargetIntakeAirAmount.
            ECUXMLParameterElement element235 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001E6",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001E6",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element235);

            // Same 10 mg/cyl step as AirMass, so target and actual share one scale.
            ECUXMLParameterElement element236 = new ECUXMLParameterElement()
            {
                id = @"TargetIntakeAirAmount",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001E6",
                eval = @"get(0)*10",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mg/cyl",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element236);

            // Raw source for TargetIntakeManifoldPressure.
            ECUXMLParameterElement element237 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001E5",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001E5",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element237);

            // Unscaled kPa, in the same form as IntakeManifoldPressure.
            ECUXMLParameterElement element238 = new ECUXMLParameterElement()
            {
                id = @"TargetIntakeManifoldPressure",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001E5",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element238);

            // Raw source for NumberofTimesInjected.
            ECUXMLParameterElement element239 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001E4",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001E4",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element239);

            // Pass-through count labelled *1.
            ECUXMLParameterElement element240 = new ECUXMLParameterElement()
            {
                id = @"NumberofTimesInjected",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001E4",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"*1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element240);

            // Raw source for the first half of cycle consumption.
            ECUXMLParameterElement element241 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001E2",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001E2",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element241);

            // First half of cycle consumption. The *256/256 cancels out, so this half contributes
            // the reading itself: a reading of 3 gives 3 mmpc.
            ECUXMLParameterElement element242 = new ECUXMLParameterElement()
            {
                id = @"Core1E2_CycleConsumption",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001E2",
                eval = @"get(0)*256/256",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mmpc",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element242);

            // Raw source for the second half of cycle consumption.
            ECUXMLParameterElement element243 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001E3",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001E3",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element243);

            // Second half, divided by 256, so it adds a fraction below 1: 128 gives 0.5.
            ECUXMLParameterElement element244 = new ECUXMLParameterElement()
            {
                id = @"Core1E3_CycleConsumption",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001E3",
                eval = @"get(0)/256",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mmpc",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element244);

            // Sum equal to first + second/256: readings 3 and 128 give 3.5 mmpc.
            ECUXMLParameterElement element245 = new ECUXMLParameterElement()
            {
                id = @"CycleConsumption",
                command = 0,
                mode = 0,
                basename = @"Core1E2_CycleConsumption",
                basename2 = @"Core1E3_CycleConsumption",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mmpc",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element245);

            // Raw source for MainInjectionPeriod.
            ECUXMLParameterElement element246 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001E1",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001E1",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element246);

            // Divides by 5 and then subtracts 15, so each step is 0.2 and a reading of 75 is 0:
            // 100 gives 5 and 0 gives -15. The units text is KW.
            ECUXMLParameterElement element247 = new ECUXMLParameterElement()
            {
                id = @"MainInjectionPeriod",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001E1",
                eval = @"get(0)/5-15",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"KW",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element247);

            // Raw source for the first half of target fuel pump current.
            ECUXMLParameterElement element248 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001F6",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001F6",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element248);

            // First half in whole mA. *256*1 weights the reading by 256, so 2 gives 512 mA.
            ECUXMLParameterElement element249 = new ECUXMLParameterElement()
            {
                id = @"Core1F6_TargetFuelPumpCurrent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001F6",
                eval = @"get(0)*256*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element249);

            // Raw source for the second half of target fuel pump current.
            ECUXMLParameterElement element250 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001F7",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001F7",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element250);

            // Second half, unscaled: each step adds 1 mA.
            ECUXMLParameterElement element251 = new ECUXMLParameterElement()
            {
                id = @"Core1F7_TargetFuelPumpCurrent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001F7",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element251);

            // Sum equal to first*256 + second: readings 2 and 88 give 512 + 88 = 600 mA.
            ECUXMLParameterElement element252 = new ECUXMLParameterElement()
            {
                id = @"TargetFuelPumpCurrent",
                command = 0,
                mode = 0,
                basename = @"Core1F6_TargetFuelPumpCurrent",
                basename2 = @"Core1F7_TargetFuelPumpCurrent",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element252);

            // Raw source for ElectricPowerSteeringCurrent.
            ECUXMLParameterElement element253 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001F5",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001F5",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element253);

            // Unscaled amps.
            ECUXMLParameterElement element254 = new ECUXMLParameterElement()
            {
                id = @"ElectricPowerSteeringCurrent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001F5",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element254);

            // Raw source for BoostPressureFeedback.
            ECUXMLParameterElement element255 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001F0",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001F0",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element255);

            // Signed whole-percent value centred on 128: 128 gives 0, 140 gives 12 and 100 gives
            // -28.
            ECUXMLParameterElement element256 = new ECUXMLParameterElement()
            {
                id = @"BoostPressureFeedback",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001F0",
                eval = @"get(0)-128",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element256);

            // Raw source for the first half of target engine speed.
            ECUXMLParameterElement element257 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001EE",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001EE",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element257);

            // First half, scaled exactly like Core0E_RPM, so target and actual engine speed share
            // one formula.
            ECUXMLParameterElement element258 = new ECUXMLParameterElement()
            {
                id = @"Core1EE_TargetEngineSpeed",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001EE",
                eval = @"get(0)*256/4",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element258);

            // Raw source for the second half of target engine speed.
            ECUXMLParameterElement element259 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001EF",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001EF",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element259);

            // Second half, divided by 4: a reading of 32 gives 8 rpm.
            ECUXMLParameterElement element260 = new ECUXMLParameterElement()
            {
                id = @"Core1EF_TargetEngineSpeed",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001EF",
                eval = @"get(0)/4",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element260);

            // Sum equal to (first*256 + second)/4: readings 3 and 32 give 192 + 8 = 200 rpm.
            ECUXMLParameterElement element261 = new ECUXMLParameterElement()
            {
                id = @"TargetEngineSpeed",
                command = 0,
                mode = 0,
                basename = @"Core1EE_TargetEngineSpeed",
                basename2 = @"Core1EF_TargetEngineSpeed",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element261);

            // Raw source for IntakeAirTemperature(combined).
            ECUXMLParameterElement element262 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001ED",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001ED",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element262);

            // Despite the word combined in its id, this is a single-source entry. It reads one raw
            // id with the minus-40 offset and sets no basename or basename2.
            ECUXMLParameterElement element263 = new ECUXMLParameterElement()
            {
                id = @"IntakeAirTemperature(combined)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001ED",
                eval = @"get(0)-40",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element263);

            // Raw source for CommonRailPressure.
            ECUXMLParameterElement element264 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001EC",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001EC",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element264);

            // Unscaled MPa.
            ECUXMLParameterElement element265 = new ECUXMLParameterElement()
            {
                id = @"CommonRailPressure",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001EC",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"MPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element265);

            // Raw source for CommonRailTargetPressure.
            ECUXMLParameterElement element266 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001EB",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001EB",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element266);

            // Unscaled MPa, in the same form as CommonRailPressure, so target and actual line up
            // directly.
            ECUXMLParameterElement element267 = new ECUXMLParameterElement()
            {
                id = @"CommonRailTargetPressure",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001EB",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"MPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element267);

            // Raw source for the EGR duty.
            ECUXMLParameterElement element268 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001EA",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001EA",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element268);

            // Unscaled percent.
            ECUXMLParameterElement element269 = new ECUXMLParameterElement()
            {
                id = @"ExhaustGasRecirculation(EGR)Duty",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001EA",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element269);

            // Raw source for QuantityCorrectionCylinder4.
            ECUXMLParameterElement element270 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000260",
                command = 0,
                mode = 0,
                rawcommand = @"A800000260",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element270);

            // Subtracts 100 and divides by 100, giving signed 0.01 ms steps: 100 gives 0, 150
            // gives 0.5 and 0 gives -1.
            ECUXMLParameterElement element271 = new ECUXMLParameterElement()
            {
                id = @"QuantityCorrectionCylinder4",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000260",
                eval = @"(get(0)-100)/100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element271);

            // Raw source for QuantityCorrectionCylinder3.
            ECUXMLParameterElement element272 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000025F",
                command = 0,
                mode = 0,
                rawcommand = @"A80000025F",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element272);

            // Same signed 0.01 ms scale: a reading of 90 gives -0.1 ms.
            ECUXMLParameterElement element273 = new ECUXMLParameterElement()
            {
                id = @"QuantityCorrectionCylinder3",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000025F",
                eval = @"(get(0)-100)/100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element273);

            // Raw source for QuantityCorrectionCylinder2.
            ECUXMLParameterElement element274 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000025E",
                command = 0,
                mode = 0,
                rawcommand = @"A80000025E",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element274);

            // Same signed 0.01 ms scale, read from CoreA80000025E.
            ECUXMLParameterElement element275 = new ECUXMLParameterElement()
            {
                id = @"QuantityCorrectionCylinder2",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000025E",
                eval = @"(get(0)-100)/100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element275);

            // Raw source for QuantityCorrectionCylinder1ms.
            ECUXMLParameterElement element276 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000025D",
                command = 0,
                mode = 0,
                rawcommand = @"A80000025D",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element276);

            // Unlike cylinders 2 to 4, this eval passes the reading through and the text -100/100
            // sits in units. The ms suffix is part of the id.
            ECUXMLParameterElement element277 = new ECUXMLParameterElement()
            {
                id = @"QuantityCorrectionCylinder1ms",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000025D",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"-100/100",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element277);

            // Raw source for InteriorHeater.
            ECUXMLParameterElement element278 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000270",
                command = 0,
                mode = 0,
                rawcommand = @"A800000270",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element278);

            // Unscaled, labelled Steps.
            ECUXMLParameterElement element279 = new ECUXMLParameterElement()
            {
                id = @"InteriorHeater",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000270",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"Steps",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element279);

            // Raw source for the first half of mileage after injector replacement.
            ECUXMLParameterElement element280 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000204",
                command = 0,
                mode = 0,
                rawcommand = @"A800000204",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element280);

            // First half, weighted by 256 and multiplied by 5: a reading of 1 gives 1280 km.
            ECUXMLParameterElement element281 = new ECUXMLParameterElement()
            {
                id = @"Core204_MileageafterInjectorReplacement",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000204",
                eval = @"get(0)*256*5",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element281);

            // Raw source for the second half of mileage after injector replacement.
            ECUXMLParameterElement element282 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000205",
                command = 0,
                mode = 0,
                rawcommand = @"A800000205",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element282);

            // Second half in 5 km steps: 20 gives 100 km.
            ECUXMLParameterElement element283 = new ECUXMLParameterElement()
            {
                id = @"Core205_MileageafterInjectorReplacement",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000205",
                eval = @"get(0)*5",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element283);

            // Sum equal to (first*256 + second)*5: readings 1 and 20 give 1280 + 100 = 1380 km.
            ECUXMLParameterElement element284 = new ECUXMLParameterElement()
            {
                id = @"MileageafterInjectorReplacement",
                command = 0,
                mode = 0,
                basename = @"Core204_MileageafterInjectorReplacement",
                basename2 = @"Core205_MileageafterInjectorReplacement",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element284);

            // Raw source for the first half of mileage after injector learning.
            ECUXMLParameterElement element285 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001FA",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001FA",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element285);

            // First half, with the same 256*5 weighting as Core204.
            ECUXMLParameterElement element286 = new ECUXMLParameterElement()
            {
                id = @"Core1FA_MileageafterInjectorLearning",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001FA",
                eval = @"get(0)*256*5",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element286);

            // Raw source for the second half of mileage after injector learning.
            ECUXMLParameterElement element287 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001FB",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001FB",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element287);

            // Second half in 5 km steps.
            ECUXMLParameterElement element288 = new ECUXMLParameterElement()
            {
                id = @"Core1FB_MileageafterInjectorLearning",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001FB",
                eval = @"get(0)*5",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element288);

            // Sum equal to (first*256 + second)*5, the same form as
            // MileageafterInjectorReplacement: readings 0 and 200 give 1000 km.
            ECUXMLParameterElement element289 = new ECUXMLParameterElement()
            {
                id = @"MileageafterInjectorLearning",
                command = 0,
                mode = 0,
                basename = @"Core1FA_MileageafterInjectorLearning",
                basename2 = @"Core1FB_MileageafterInjectorLearning",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element289);

            // Raw source for the first half of actual fuel pump current.
            ECUXMLParameterElement element290 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001F8",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001F8",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element290);

            // First half weighted by 256, matching Core1F6, so actual and target currents share a
            // scale.
            ECUXMLParameterElement element291 = new ECUXMLParameterElement()
            {
                id = @"Core1F8_ActualFuelPumpCurrent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001F8",
                eval = @"get(0)*256*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element291);

            // Raw source for the second half of actual fuel pump current.
            ECUXMLParameterElement element292 = new ECUXMLParameterElement()
            {
                id = @"CoreA8000001F9",
                command = 0,
                mode = 0,
                rawcommand = @"A8000001F9",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element292);

            // Second half in 1 mA steps.
            ECUXMLParameterElement element293 = new ECUXMLParameterElement()
            {
                id = @"Core1F9_ActualFuelPumpCurrent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA8000001F9",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element293);

            // Sum equal to first*256 + second: readings 1 and 244 give 500 mA.
            ECUXMLParameterElement element294 = new ECUXMLParameterElement()
            {
                id = @"ActualFuelPumpCurrent",
                command = 0,
                mode = 0,
                basename = @"Core1F8_ActualFuelPumpCurrent",
                basename2 = @"Core1F9_ActualFuelPumpCurrent",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element294);

            // Raw source for AlternatorControlMode.
            ECUXMLParameterElement element295 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000272",
                command = 0,
                mode = 0,
                rawcommand = @"A800000272",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element295);

            // Pass-through: the reading is a mode number. The units text spells out the mapping
            // 0=High, 1=ExHigh, 2=Low, 3=Mid only as a label, and nothing here turns the number
            // into those words.
            ECUXMLParameterElement element296 = new ECUXMLParameterElement()
            {
                id = @"AlternatorControlMode",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000272",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"0=High,1=ExHigh,2=Low,3=Mid",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element296);

            // Raw source for BatteryTemperature.
            ECUXMLParameterElement element297 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000273",
                command = 0,
                mode = 0,
                rawcommand = @"A800000273",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element297);

            // Minus-40 offset: a reading of 65 gives 25 celsius.
            ECUXMLParameterElement element298 = new ECUXMLParameterElement()
            {
                id = @"BatteryTemperature",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000273",
                eval = @"get(0)-40",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element298);

            // Raw source for BatteryCurrent.
            ECUXMLParameterElement element299 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000271",
                command = 0,
                mode = 0,
                rawcommand = @"A800000271",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element299);

            // Signed whole amps centred on 128: 118 gives -10 A and 138 gives 10 A.
            ECUXMLParameterElement element300 = new ECUXMLParameterElement()
            {
                id = @"BatteryCurrent",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000271",
                eval = @"get(0)-128",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element300);

            // Raw source for OilDilutionRatio.
            ECUXMLParameterElement element301 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000027C",
                command = 0,
                mode = 0,
                rawcommand = @"A80000027C",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element301);

            // Unscaled percent.
            ECUXMLParameterElement element302 = new ECUXMLParameterElement()
            {
                id = @"OilDilutionRatio",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000027C",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element302);

            // Raw source for SootAccumulationRatio.
            ECUXMLParameterElement element303 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000027B",
                command = 0,
                mode = 0,
                rawcommand = @"A80000027B",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element303);

            // Unscaled percent.
            ECUXMLParameterElement element304 = new ECUXMLParameterElement()
            {
                id = @"SootAccumulationRatio",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000027B",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element304);

            // Raw source for the estimated DPF temperature.
            ECUXMLParameterElement element305 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000027A",
                command = 0,
                mode = 0,
                rawcommand = @"A80000027A",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element305);

            // Multiplies by 5 and subtracts 40, in 5-degree steps: 0 gives -40 celsius and 100
            // gives 460. This differs from the +200 offset of the ExhaustGasTemperature entries.
            ECUXMLParameterElement element306 = new ECUXMLParameterElement()
            {
                id = @"EstimatedTemperatureoftheDieselParticulateFilter(DPF)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000027A",
                eval = @"get(0)*5-40",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element306);

            // Raw source for EstimatedCatalystTemperature.
            ECUXMLParameterElement element307 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000279",
                command = 0,
                mode = 0,
                rawcommand = @"A800000279",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element307);

            // Same 5-degree, minus-40 scale: a reading of 60 gives 260 celsius.
            ECUXMLParameterElement element308 = new ECUXMLParameterElement()
            {
                id = @"EstimatedCatalystTemperature",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000279",
                eval = @"get(0)*5-40",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element308);

            // Raw source for the exhaust gas temperature at the DPF inlet.
            ECUXMLParameterElement element309 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000278",
                command = 0,
                mode = 0,
                rawcommand = @"A800000278",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element309);

            // Same 5-degree, minus-40 scale, read from CoreA800000278.
            ECUXMLParameterElement element310 = new ECUXMLParameterElement()
            {
                id = @"ExhaustGasTemperatureatDieselParticulateFilter(DPF)Inlet",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000278",
                eval = @"get(0)*5-40",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element310);

            // Raw source for ExhaustGasTemperatureatCatalystInlet.
            ECUXMLParameterElement element311 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000277",
                command = 0,
                mode = 0,
                rawcommand = @"A800000277",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element311);

            // Same scale: a reading of 255 gives 1235 celsius.
            ECUXMLParameterElement element312 = new ECUXMLParameterElement()
            {
                id = @"ExhaustGasTemperatureatCatalystInlet",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000277",
                eval = @"get(0)*5-40",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element312);

            // Raw source for the DPF inlet-outlet pressure difference.
            ECUXMLParameterElement element313 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000276",
                command = 0,
                mode = 0,
                rawcommand = @"A800000276",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element313);

            // Unscaled kPa.
            ECUXMLParameterElement element314 = new ECUXMLParameterElement()
            {
                id = @"PressureDifferencebetweenDieselParticulateFilter(DPF)InletandOutlet",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000276",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element314);

            // Raw source for CumulativeAshRatio.
            ECUXMLParameterElement element315 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000275",
                command = 0,
                mode = 0,
                rawcommand = @"A800000275",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element315);

            // Unscaled percent.
            ECUXMLParameterElement element316 = new ECUXMLParameterElement()
            {
                id = @"CumulativeAshRatio",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000275",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element316);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue1-2.
            ECUXMLParameterElement element317 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000023E",
                command = 0,
                mode = 0,
                rawcommand = @"A80000023E",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element317);

            // Centres on 128 and divides by 200, giving signed 0.005 ms steps: 148 gives 0.1 ms
            // and 108 gives -0.1. Every Micro-Quantity-Injection entry whose id lacks the ms
            // suffix uses this formula.
            ECUXMLParameterElement element318 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue1-2",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000023E",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element318);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue1-1ms.
            ECUXMLParameterElement element319 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000023D",
                command = 0,
                mode = 0,
                rawcommand = @"A80000023D",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element319);

            // Pass-through, with the text -128/200 as its units label. Every id in this family
            // that ends in -1ms takes this form; the other positions use the centred formula.
            ECUXMLParameterElement element320 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue1-1ms",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000023D",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"-128/200",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element320);

            // Raw source for the first half of the DPF regeneration count.
            ECUXMLParameterElement element321 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000029D",
                command = 0,
                mode = 0,
                rawcommand = @"A80000029D",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element321);

            // First half of the regeneration count, weighted by 256, in whole counts.
            ECUXMLParameterElement element322 = new ECUXMLParameterElement()
            {
                id = @"Core29D_DieselParticulateFilter(DPF)RegenerationCount",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000029D",
                eval = @"get(0)*256*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"Times",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element322);

            // Raw source for the second half of the DPF regeneration count.
            ECUXMLParameterElement element323 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000029E",
                command = 0,
                mode = 0,
                rawcommand = @"A80000029E",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element323);

            // Second half of the count, unscaled.
            ECUXMLParameterElement element324 = new ECUXMLParameterElement()
            {
                id = @"Core29E_DieselParticulateFilter(DPF)RegenerationCount",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000029E",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"Times",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element324);

            // Sum equal to first*256 + second: readings 0 and 12 give 12, and readings 1 and 0
            // give 256. Its own id is shorter than the ids it names.
            ECUXMLParameterElement element325 = new ECUXMLParameterElement()
            {
                id = @"DPFRegenerationCount",
                command = 0,
                mode = 0,
                basename = @"Core29D_DieselParticulateFilter(DPF)RegenerationCount",
                basename2 = @"Core29E_DieselParticulateFilter(DPF)RegenerationCount",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"Times",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element325);

            // Raw source for the first half of the running distance since the last DPF
            // regeneration.
            ECUXMLParameterElement element326 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000029B",
                command = 0,
                mode = 0,
                rawcommand = @"A80000029B",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element326);

            // First half of that distance, weighted by 256, in whole km.
            ECUXMLParameterElement element327 = new ECUXMLParameterElement()
            {
                id = @"Core29B_RunningDistancesincelastDieselParticulateFilter(DPF)Regeneration",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000029B",
                eval = @"get(0)*256*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element327);

            // Raw source for the second half of the running distance since the last DPF
            // regeneration.
            ECUXMLParameterElement element328 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000029C",
                command = 0,
                mode = 0,
                rawcommand = @"A80000029C",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element328);

            // Second half in whole km. Its id begins like the combined entry two entries below,
            // but the two are different strings.
            ECUXMLParameterElement element329 = new ECUXMLParameterElement()
            {
                id = @"Core29C_RunningDistancesincelastDieselParticulateFilter(DPF)Regeneration",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000029C",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element329);

            // Combined entry whose id still carries the Core29C prefix. It adds Core29B and
            // Core29C into first*256 + second, so readings 2 and 10 give 522 km.
            ECUXMLParameterElement element330 = new ECUXMLParameterElement()
            {
                id = @"Core29C_RunningDistancesincelastDPFRegeneration",
                command = 0,
                mode = 0,
                basename = @"Core29B_RunningDistancesincelastDieselParticulateFilter(DPF)Regeneration",
                basename2 = @"Core29C_RunningDistancesincelastDieselParticulateFilter(DPF)Regeneration",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element330);

            // Raw source for EstimatedDistancetoOilChange.
            ECUXMLParameterElement element331 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000029A",
                command = 0,
                mode = 0,
                rawcommand = @"A80000029A",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element331);

            // Multiplies by 100, so each step is 100 km: 50 gives 5000 km and 255 gives 25500.
            ECUXMLParameterElement element332 = new ECUXMLParameterElement()
            {
                id = @"EstimatedDistancetoOilChange",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000029A",
                eval = @"get(0)*100",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element332);

            // Raw source for ActualCommonRailPressure(TimeSyncronized).
            ECUXMLParameterElement element333 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000021F",
                command = 0,
                mode = 0,
                rawcommand = @"A80000021F",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element333);

            // Unscaled MPa. The id keeps the spelling TimeSyncronized inside parentheses and must
            // be matched exactly.
            ECUXMLParameterElement element334 = new ECUXMLParameterElement()
            {
                id = @"ActualCommonRailPressure(TimeSyncronized)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000021F",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"MPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element334);

            // Raw source for the high-RPM overspeed count.
            ECUXMLParameterElement element335 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000299",
                command = 0,
                mode = 0,
                rawcommand = @"A800000299",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element335);

            // Unscaled count, labelled Time.
            ECUXMLParameterElement element336 = new ECUXMLParameterElement()
            {
                id = @"AccumulatedCountofOverspeedInstances(HighRPM)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000299",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"Time",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element336);

            // Raw source for the very-high-RPM overspeed count.
            ECUXMLParameterElement element337 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000298",
                command = 0,
                mode = 0,
                rawcommand = @"A800000298",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element337);

            // Unscaled count read from CoreA800000298, in the same form as the high-RPM entry.
            ECUXMLParameterElement element338 = new ECUXMLParameterElement()
            {
                id = @"AccumulatedCountofOverspeedInstances(VeryHighRPM)",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000298",
                eval = @"get(0)*1",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"Time",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element338);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue3-2.
            ECUXMLParameterElement element339 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000246",
                command = 0,
                mode = 0,
                rawcommand = @"A800000246",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element339);

            // Signed 0.005 ms steps centred on 128: a reading of 128 gives 0.
            ECUXMLParameterElement element340 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue3-2",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000246",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element340);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue3-1ms.
            ECUXMLParameterElement element341 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000245",
                command = 0,
                mode = 0,
                rawcommand = @"A800000245",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element341);

            // The pass-through form used by the -1ms entries.
            ECUXMLParameterElement element342 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue3-1ms",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000245",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"-128/200",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element342);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue2-4.
            ECUXMLParameterElement element343 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000244",
                command = 0,
                mode = 0,
                rawcommand = @"A800000244",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element343);

            // Centred 0.005 ms steps: 0 gives -0.64 ms and 255 gives 0.635.
            ECUXMLParameterElement element344 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue2-4",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000244",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element344);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue2-3.
            ECUXMLParameterElement element345 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000243",
                command = 0,
                mode = 0,
                rawcommand = @"A800000243",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element345);

            // Centred 0.005 ms steps, read from CoreA800000243.
            ECUXMLParameterElement element346 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue2-3",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000243",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element346);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue2-2.
            ECUXMLParameterElement element347 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000242",
                command = 0,
                mode = 0,
                rawcommand = @"A800000242",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element347);

            // Centred 0.005 ms steps: 138 gives 0.05 ms.
            ECUXMLParameterElement element348 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue2-2",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000242",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element348);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue2-1ms.
            ECUXMLParameterElement element349 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000241",
                command = 0,
                mode = 0,
                rawcommand = @"A800000241",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element349);

            // Pass-through, read from CoreA800000241.
            ECUXMLParameterElement element350 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue2-1ms",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000241",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"-128/200",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element350);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue1-4.
            ECUXMLParameterElement element351 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000240",
                command = 0,
                mode = 0,
                rawcommand = @"A800000240",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element351);

            // Centred 0.005 ms steps: 118 gives -0.05 ms.
            ECUXMLParameterElement element352 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue1-4",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000240",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element352);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue1-3.
            ECUXMLParameterElement element353 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000023F",
                command = 0,
                mode = 0,
                rawcommand = @"A80000023F",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element353);

            // Centred 0.005 ms steps. It is added after the 1-4 entry because list order follows
            // the code, not the position numbers in the ids.
            ECUXMLParameterElement element354 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue1-3",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000023F",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element354);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue5-2.
            ECUXMLParameterElement element355 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000024E",
                command = 0,
                mode = 0,
                rawcommand = @"A80000024E",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element355);

            // Centred 0.005 ms steps: 168 gives 0.2 ms.
            ECUXMLParameterElement element356 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue5-2",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000024E",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element356);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue5-1ms.
            ECUXMLParameterElement element357 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000024D",
                command = 0,
                mode = 0,
                rawcommand = @"A80000024D",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element357);

            // Pass-through, read from CoreA80000024D.
            ECUXMLParameterElement element358 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue5-1ms",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000024D",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"-128/200",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element358);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue4-4.
            ECUXMLParameterElement element359 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000024C",
                command = 0,
                mode = 0,
                rawcommand = @"A80000024C",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element359);

            // Centred 0.005 ms steps.
            ECUXMLParameterElement element360 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue4-4",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000024C",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element360);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue4-3.
            ECUXMLParameterElement element361 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000024B",
                command = 0,
                mode = 0,
                rawcommand = @"A80000024B",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element361);

            // Centred 0.005 ms steps, read from CoreA80000024B.
            ECUXMLParameterElement element362 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue4-3",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000024B",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element362);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue4-2.
            ECUXMLParameterElement element363 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000024A",
                command = 0,
                mode = 0,
                rawcommand = @"A80000024A",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element363);

            // Centred 0.005 ms steps: 108 gives -0.1 ms.
            ECUXMLParameterElement element364 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue4-2",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000024A",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element364);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue4-1ms.
            ECUXMLParameterElement element365 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000249",
                command = 0,
                mode = 0,
                rawcommand = @"A800000249",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element365);

            // Pass-through, read from CoreA800000249.
            ECUXMLParameterElement element366 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue4-1ms",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000249",
                eval = @"get(0)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"-128/200",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element366);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue3-4.
            ECUXMLParameterElement element367 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000248",
                command = 0,
                mode = 0,
                rawcommand = @"A800000248",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element367);

            // Centred 0.005 ms steps.
            ECUXMLParameterElement element368 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue3-4",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000248",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element368);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue3-3.
            ECUXMLParameterElement element369 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000247",
                command = 0,
                mode = 0,
                rawcommand = @"A800000247",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element369);

            // Centred 0.005 ms steps, read from CoreA800000247.
            ECUXMLParameterElement element370 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue3-3",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000247",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element370);

            // Raw source for the first half of the final main injection period.
            ECUXMLParameterElement element371 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000257",
                command = 0,
                mode = 0,
                rawcommand = @"A800000257",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element371);

            // First half of the final main injection period, weighted by 256 over 1000, so each
            // step is 0.256 ms.
            ECUXMLParameterElement element372 = new ECUXMLParameterElement()
            {
                id = @"Core257_FinalMainInjectionPeriod",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000257",
                eval = @"get(0)*256/1000",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element372);

            // Raw source for the second half of the final main injection period.
            ECUXMLParameterElement element373 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000258",
                command = 0,
                mode = 0,
                rawcommand = @"A800000258",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element373);

            // Second half, 0.001 ms per step.
            ECUXMLParameterElement element374 = new ECUXMLParameterElement()
            {
                id = @"Core258_FinalMainInjectionPeriod",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000258",
                eval = @"get(0)/1000",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element374);

            // Adds Core257 and Core258 into (first*256 + second)/1000 ms: readings 10 and 100 give
            // 2.56 + 0.1 = 2.66 ms. This is the second entry named InjectorPulseWidth; the earlier
            // one reads a single raw id in 0.256 ms steps.
            ECUXMLParameterElement element375 = new ECUXMLParameterElement()
            {
                id = @"InjectorPulseWidth",
                command = 0,
                mode = 0,
                basename = @"Core257_FinalMainInjectionPeriod",
                basename2 = @"Core258_FinalMainInjectionPeriod",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element375);

            // Raw source for the first half of the individual pump difference learning value.
            ECUXMLParameterElement element376 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000238",
                command = 0,
                mode = 0,
                rawcommand = @"A800000238",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element376);

            // First half, weighted by 256 and then reduced by 1000: a reading of 4 gives 24 mA.
            ECUXMLParameterElement element377 = new ECUXMLParameterElement()
            {
                id = @"Core238_IndividualPumpDifferenceLearningValue",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000238",
                eval = @"get(0)*256-1000",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element377);

            // Raw source for the second half of the individual pump difference learning value.
            ECUXMLParameterElement element378 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000239",
                command = 0,
                mode = 0,
                rawcommand = @"A800000239",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element378);

            // Second half, reduced by 1000: a reading of 0 gives -1000 mA.
            ECUXMLParameterElement element379 = new ECUXMLParameterElement()
            {
                id = @"Core239_IndividualPumpDifferenceLearningValue",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000239",
                eval = @"get(0)-1000",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"mA",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element379);

            // Sum of Core238 and Core239. Each half subtracts 1000, so the total comes to
            // first*256 + second - 2000: readings 8 and 0 give 1048 + (-1000) = 48. The units text
            // here is ms, while both parts are labelled mA.
            ECUXMLParameterElement element380 = new ECUXMLParameterElement()
            {
                id = @"IndividualPumpDifferenceLearningValue",
                command = 0,
                mode = 0,
                basename = @"Core238_IndividualPumpDifferenceLearningValue",
                basename2 = @"Core239_IndividualPumpDifferenceLearningValue",
                eval = @"Sensor_Value + Sensor2_Value",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element380);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue5-4.
            ECUXMLParameterElement element381 = new ECUXMLParameterElement()
            {
                id = @"CoreA800000250",
                command = 0,
                mode = 0,
                rawcommand = @"A800000250",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element381);

            // Centred 0.005 ms steps: 128 gives 0.
            ECUXMLParameterElement element382 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue5-4",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA800000250",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element382);

            // Raw source for Micro-Quantity-InjectionFinalLearningValue5-3, the last raw entry
            // added.
            ECUXMLParameterElement element383 = new ECUXMLParameterElement()
            {
                id = @"CoreA80000024F",
                command = 0,
                mode = 0,
                rawcommand = @"A80000024F",
                replyoffset = 0,
                text_len = 0,
                command_length = 1,
                value = @"1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element383);

            // Centred 0.005 ms steps; this is the last entry appended before the list is returned.
            ECUXMLParameterElement element384 = new ECUXMLParameterElement()
            {
                id = @"Micro-Quantity-InjectionFinalLearningValue5-3",
                command = 0,
                mode = 0,
                basenamedata = @"CoreA80000024F",
                eval = @"(get(0)-128)/200",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(element384);

            // Returns the list built above with every entry in insertion order, duplicates
            // included. The local variable is the only other reference, so the caller owns the
            // list.
            return result;
        }

    }
}
