/*
 * Registers a fixed table of diagnostic parameters for one engine controller as sensors in a
 * SensorRegistry. GetAllParameterElements builds that table in code. Request entries carry a raw
 * command string. Almost every other entry names one of them through basenamedata or basenameraw
 * and picks its value by reply offset and length, by a bit, or by an eval expression over get(n).
 * Activate walks the list once and hands each entry to CreateSensor. It adds every non-null result
 * to the registry with that entry's locale strings and logs the rest, and the isInitialized flag
 * allows one Activate per instance.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

namespace jalvetra
{
    /// <summary>
    /// Supplies the parameter table and the registration loop on top of BaseECUXMLSensorProvider,
    /// and uses its Namespace, Description, CreateSensor and logging members. The only state of its
    /// own is the initialization flag.
    /// </summary>
    public class JMC_LightTrack_Delphi_Diesel_E3SensorProvider : BaseECUXMLSensorProvider
    {

        /// <summary>
        /// NAME is a compile-time constant, so any other assembly that reads it copies the string
        /// in at build time, and a change here only reaches those assemblies once they are rebuilt.
        /// </summary>
        public const string NAME = "JMC_LightTrack_Delphi_Diesel_E3.ecuxml";

        /// <summary>
        /// Starts false and becomes true only as the last step of an Activate that ran to the end.
        /// A second Activate on the same instance then throws, while a call that threw partway
        /// through leaves the flag false.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Only sets identity and description text; no elements are built and no sensors exist
        /// until Activate is called with a registry.
        /// </summary>
        public JMC_LightTrack_Delphi_Diesel_E3SensorProvider()
        {
            // The namespace string is NAME without its .ecuxml extension, so the two need to be
            // edited together if the provider is renamed.
            Namespace = "JMC_LightTrack_Delphi_Diesel_E3";
			// A fresh dictionary replaces whatever Description held before, so after construction
			// it contains exactly the two keys added below and nothing else.
			Description = new Dictionary<string,string>();
            // Description is keyed by language code, the same kind of key used in each element's
            // langs map further down.
            Description.Add("en", "JMC LightTrack Delphi Diesel E3");
            // Dictionary.Add throws on a key that is already present, so another language needs
            // its own new key rather than a second Add for en or ru.
            Description.Add("ru", "");
        }

        /// <summary>
        /// Runs a single registration pass: it builds the parameter list, then for each entry
        /// creates a sensor, adds it and attaches its locale strings, in list order.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // The check is per instance, so a new provider object starts with the flag false and
            // can run Activate again, even against the same registry.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // The list is rebuilt from scratch on each call, so every Activate works on fresh
            // element objects.
            List<ECUXMLParameterElement> elementList = GetAllParameterElements();

            // List order is kept, and each request entry comes before the entries that name it.
            // When CreateSensor sees a derived entry, its base sensor has already been added to
            // the registry earlier in this loop.
            foreach (ECUXMLParameterElement element in elementList)
            {
                // CreateSensor gets the registry as well as the element. At this point the
                // registry holds every sensor added earlier in the loop, plus whatever it held
                // before Activate.
                CoreSensor sensor = CreateSensor(element, registry);
                // A null result means this entry gets no sensor. It is not added, receives no
                // locale strings, and the loop goes on with the next element instead of stopping.
                if (sensor != null)
                {
                    // The sensor is added before its locale strings, so each AddLocale call refers
                    // to a sensor that is already in the registry.
                    registry.Add(sensor);
                    // Each langs key is a language code such as en or ru. Each value is an array,
                    // and every array built in the table has exactly three slots, so the indices 0
                    // to 2 used below stay in range.
                    foreach (KeyValuePair<string, string[]> langPair in element.langs)
                    {
                        string[] values = langPair.Value;
                        // The slots reach AddLocale in the order 2, 0, 1, not in stored order. In
                        // the table, slot 0 holds the shorter label and slot 1 the longer text, as
                        // the pedal entries show, and slot 2 is null in every entry. Null slots
                        // are passed through unchanged.
                        registry.AddLocale(sensor, langPair.Key, values[2], values[0], values[1]);
                    }
                }
                else
                {
                    // Only the element id goes into the message, under the tag
                    // ECUXMLSensorProvider rather than this class's name. The element is skipped
                    // and the loop continues.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            // Reached only when every element has been handled without an exception; null sensors
            // along the way do not prevent it.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the full parameter table as a new list. Entries come in groups: a request entry
        /// with rawcommand, followed by the entries that read its reply. Offsets inside each reply
        /// are aligned by hand, so changing one field length means shifting every later offset in
        /// that group.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
            // A new list on every call; nothing is cached, so edits to the table take effect on
            // the next Activate of a new instance.
            List<ECUXMLParameterElement> elementList = new List<ECUXMLParameterElement>();

            // ChinaMarket
            ECUXMLParameterElement el = new ECUXMLParameterElement() {
                id = "ChinaMarket",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Most entries repeat the same defaults: command and mode 0, scale 1.0, offset 0.0,
            // bit and bitwidth -1. The fields that differ are what define each parameter. This
            // first entry sets no rawcommand, base, eval or langs, only its id and those defaults.
            elementList.Add(el);

            // Core 1802FFFF
            el = new ECUXMLParameterElement() {
                id = "JMC.MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1802FFFF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "SY_Diesel",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // The only entry in the table that sets clazz and milgroup. Like the request entries,
            // it carries its own raw command instead of naming a base.
            elementList.Add(el);

            // Core CLEARDTC
            el = new ECUXMLParameterElement() {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Holds the raw command 14FF00 and nothing that reads a reply: no base, eval or field
            // position beyond the defaults.
            elementList.Add(el);

            // Core 1A80
            el = new ECUXMLParameterElement() {
                id = "Core1A80",
                command = 0,
                mode = 0,
                rawcommand = "1A80",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // This is the request entry for 1A80. Like Core21B0, Core21B1, Core21B2 and Core21DF,
            // it sets command_length 2 and value "2", while the entries that read replies leave
            // command_length at -1.
            elementList.Add(el);

            // The fields cut from the 1A80 reply lie end to end. VIN starts at offset 0 for 17,
            // SW_Num at 17 for 5, SW_Ver at 22 for 3, and the ECU programming date at 25 for 3.
            // Each offset is the previous offset plus its length: 0+17=17, 17+5=22, 22+3=25.
            el = new ECUXMLParameterElement() {
                id = "VIN",
                command = 0,
                mode = 0,
                basenameraw = "Core1A80",
                basenamedata = "Core1A80",
                is_text = true,
                replyoffset = 0,
                text_len = 17,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Names Core1A80 as both raw and data base, as every text and dump entry in the table
            // does for its request entry.
            elementList.Add(el);

            // Five characters starting right after the 17 used by VIN, so it covers indices 17 to
            // 21 of the reply.
            el = new ECUXMLParameterElement() {
                id = "SW_Num",
                command = 0,
                mode = 0,
                basenameraw = "Core1A80",
                basenamedata = "Core1A80",
                is_text = true,
                replyoffset = 17,
                text_len = 5,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(el);

            // Three characters from index 22 to 24. Lengthening SW_Num would overlap this field
            // unless this offset moves with it.
            el = new ECUXMLParameterElement() {
                id = "SW_Ver",
                command = 0,
                mode = 0,
                basenameraw = "Core1A80",
                basenamedata = "Core1A80",
                is_text = true,
                replyoffset = 22,
                text_len = 3,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(el);

            // Uses is_dump rather than is_text for indices 25 to 27. Its ru short label gives the
            // order as year, month, day, separated by a backslash that the C# literal writes as a
            // doubled backslash.
            el = new ECUXMLParameterElement() {
                id = "ECUDateReprogramming",
                command = 0,
                mode = 0,
                basenameraw = "Core1A80",
                basenamedata = "Core1A80",
                is_dump = true,
                langs = new Dictionary<string, string[]>() { { "ru", new string[] {"Дата програм.ЭБУ(гг\\мм\\дд)", "Дата перепрограммирования", null } } },
                replyoffset = 25,
                text_len = 3,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Only slots 0 and 1 of its ru array are filled. Reading 3 from offset 25 puts the
            // last byte read at index 27, the highest index any 1A80 entry touches.
            elementList.Add(el);

            // Core 1A81
            el = new ECUXMLParameterElement() {
                id = "Core1A81",
                command = 0,
                mode = 0,
                rawcommand = "1A81",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Request entry for 1A81. Unlike the other request entries, it sets value "0",
            // command_length -1 and scale 0.0.
            elementList.Add(el);

            // Core 21B0
            el = new ECUXMLParameterElement() {
                id = "Core21B0",
                command = 0,
                mode = 0,
                rawcommand = "21B0",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Request entry for 21B0. The entries down to Speed read its reply, all but FuelTemp
            // through eval expressions over get(n).
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "FuelTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 1 ",
                scale = 1.0,
                offset = -50.0,
                bit = -1,
                bitwidth = -1
            };
            // FuelTemp reads by replyoffset 1 with value " 1 " and an offset of -50.0, where its
            // siblings use eval. The same -50 shift appears in the CoolantTemp and IntakeAirTemp
            // expressions, where a get result of 90 gives 40.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "JMCBoostPressureCalibrationValueSensor1",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(2)*0.0129296875",
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Давл.надува дат.1", null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "bar",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // The three boost entries share the factor 0.0129296875 on get(2), get(3) and get(4);
            // a get result of 100 gives 1.29296875 bar. BaroPressure and BoostResult use the same
            // factor, so changing it means editing all five expressions.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "JMCBoostPressureCalibrationValueSensor2",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(3)*0.0129296875",
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Давл.надува дат.2", null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "bar",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Sensor 2 reads get(3), the same index BoostResult subtracts from, so the two move
            // together.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "JMCBoostPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(4)*0.0129296875",
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Давл.наддува", null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "bar",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // The plain boost pressure uses get(4) with the shared factor and only a ru label.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "PedalPosition1",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(5)*0.390625",
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "ДПА №1", "Датчик положения педали акселератора №1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Pedal positions scale by 0.390625, which is 100/256, so a get result of 128 gives 50
            // percent and 256 would give exactly 100.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "PedalPosition2",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(6)*0.390625",
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "ДПА №2", "Датчик положения педали акселератора №2", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // The second pedal sensor reads get(6), next to the first pedal's get(5), with the
            // same factor.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "PedalPosition",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(7)*0.390625",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // The combined pedal position reads get(7). Its en array is all null, so every string
            // AddLocale receives for it is null.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "FuelRailPressure_diesel",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(9)*10",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "bar",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Rail pressure multiplies get(9) by 10, so 80 gives 800 bar. The result grows in
            // steps of 10 bar.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "BaroPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(11)*0.0129296875",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "bar",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // BaroPressure shares the boost factor on get(11). This lets BoostResult subtract the
            // two get results before scaling and get the same answer as scaling each one.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "BoostResult",
                command = 0,
                mode = 0,
                basenameraw = "Core21B0",
                eval = "(get(3)-get(11))*0.0129296875",
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Отн.давл. турбины", null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "bar",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Scales the difference of sensor 2 and baro once: get results of 180 and 78 differ by
            // 102, and 102 times 0.0129296875 is 1.318828125 bar. This entry names Core21B0
            // through basenameraw, where its Core21B0 siblings use basenamedata.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(13)-50",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // CoolantTemp subtracts 50 from get(13) without scaling, so 90 gives 40 celsius and 0
            // gives -50.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "IntakeAirTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(15)-50",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Intake air temperature uses the same minus-50 shift on get(15) as CoolantTemp does
            // on get(13).
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(19)*0.1",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Voltage is get(19) in tenths, so 142 gives 14.2 volts.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "MAF",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(22)*10",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mgpc",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // MAF multiplies get(22) by 10 and reports in mgpc, so 45 gives 450.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core21B0",
                eval = "get(23)",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Speed is get(23) unscaled, in kph, so the eval only selects the value.
            elementList.Add(el);

            // Core 21B1
            el = new ECUXMLParameterElement() {
                id = "Core21B1",
                command = 0,
                mode = 0,
                rawcommand = "21B1",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Request entry for 21B1, read by the consumption, RPM and torque entries that follow.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "CycleConsumption",
                command = 0,
                mode = 0,
                basenamedata = "Core21B1",
                eval = "get(2)/2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mmpc",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // CycleConsumption and RPM both read get(2): one halves it and the other multiplies it
            // by 32, so 24 gives 12 and 768.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core21B1",
                eval = "get(2)*32",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // RPM steps in units of 32, so 25 gives 800 rpm.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "EngineTorqueECU",
                command = 0,
                mode = 0,
                basenamedata = "Core21B1",
                eval = "get(4)*4.02-100",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Torque is get(4)*4.02-100, so 50 gives 101 Nm and 0 gives -100. Small get results
            // come out negative.
            elementList.Add(el);

            // Core 21B2
            el = new ECUXMLParameterElement() {
                id = "Core21B2",
                command = 0,
                mode = 0,
                rawcommand = "21B2",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Request entry for 21B2. It carries a supply voltage, on/off flags read by bit, and
            // several monitored voltages.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "ModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                eval = "get(0)*0.1",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { null, null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Voltage in tenths from get(0), so 125 gives 12.5 volts.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "BrakeLightSwitch",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Brake Light Switch", "Brake Light Switch", null } } },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1
            };
            // The on/off entries in this reply each read bit 0 at one offset with value " 1 " and
            // no units. Their offsets are 2, 3, 4, 5, 11 through 15, 21, 23 and 25. Most repeat
            // the same en text in slots 0 and 1.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "BrakeSafetySwitch",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Brake Safety Switch", "Brake Safety Switch", null } } },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1
            };
            // The safety switch uses offset 3, right after the brake light switch at 2, again at
            // bit 0.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "BrakeSwitch",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Brake Switch", "Brake Switch", null } } },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1
            };
            // The brake switch is the third flag in a row, at offset 4.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "ACHeadPress",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "A/C Pressure request Input", "A/C Pressure request Input", null } } },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1
            };
            // The A/C pressure request at offset 5 is the last flag before the run that resumes at
            // 11.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "ACCntrl",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "A/C Control Out", "A/C Control Out", null } } },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1
            };
            // The A/C control output starts the second run of flags, offsets 11 through 15.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "PowerRelay",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Power relay", "Power relay", null } } },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1
            };
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "GlowPlugOutput",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Glow Plug Output", "Glow Plug Output", null } } },
                replyoffset = 13,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1
            };
            // The glow plug output at 13 sits between the power relay at 12 and the heater outputs
            // at 14 and 15.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "HeaterOutput_1",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Heater 1 Output", "PTC Output #1", null } } },
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1
            };
            // HeaterOutput_1 and HeaterOutput_2 carry different slot 0 and slot 1 text, unlike the
            // switch entries around them.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "HeaterOutput_2",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Heater Output 2", "Heater Output #2", null } } },
                replyoffset = 15,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1
            };
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "CheckEngineLamp",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Check Engine Lamp", "Check Engine Lamp", null } } },
                replyoffset = 21,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1
            };
            // The lamp and water flags sit at 21, 23 and 25, two apart, each still read at bit 0.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "GlowPlugLamp",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Glow Plug Lamp", "Glow Plug Lamp", null } } },
                replyoffset = 23,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1
            };
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "FuelFilterWaterIN",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Fuel Filter Water IN", "Fuel Filter Water IN", null } } },
                replyoffset = 25,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1
            };
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "MonitorPowerSupply1",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                eval = "get(6)*0.1",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Monitor Power Supply 1", "Monitor Power Supply 1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // The power supply monitors read get(6), get(7) and get(8) in tenths of a volt, so 120
            // gives 12.0 volts.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "MonitorPowerSupply2",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                eval = "get(7)*0.1",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Monitor Power Supply 2", "Monitor Power Supply 2", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "MonitorPowerSupply3",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                eval = "get(8)*0.1",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Monitor Power Supply 3", "Monitor Power Supply 3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(el);
            
            el = new ECUXMLParameterElement() {
                id = "InjBankAHighSideSwitchVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                eval = "get(9)*0.1",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Inj Bank A High Side Switch Volt", "Inj Bank A High Side Switch Voltage", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // The two injector bank voltages continue the same tenths scaling on get(9) and
            // get(10).
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "InjBankBHighSideSwitchVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core21B2",
                eval = "get(10)*0.1",
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "Inj Bank B High Side Switch Volt", "Inj Bank B High Side Switch Voltage", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            elementList.Add(el);

            // Core 21DF
            el = new ECUXMLParameterElement() {
                id = "Core21DF",
                command = 0,
                mode = 0,
                rawcommand = "21DF",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Request entry for 21DF. Its reply holds a three-byte date at 0 and a three-byte tool
            // signature at 3, then a count at 6. Four eight-byte C2I blocks follow at 7, 15, 23
            // and 31, so the last byte read is index 38 (31+8-1).
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "DateReprogramming",
                command = 0,
                mode = 0,
                basenameraw = "Core21DF",
                basenamedata = "Core21DF",
                is_dump = true,
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Дата програм.форс(гг\\мм\\дд)", "Дата перепрограммирования", null } } },
                replyoffset = 0,
                text_len = 3,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Read as a dump of indices 0 to 2. Its ru short label gives year, month, day with the
            // same backslash-separated form as the ECU date.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "ToolSignature",
                command = 0,
                mode = 0,
                basenameraw = "Core21DF",
                basenamedata = "Core21DF",
                is_dump = true,
                langs = new Dictionary<string, string[]>() { { "en", new string[] { "ToolSignature", null, null } } },
                replyoffset = 3,
                text_len = 3,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // The tool signature covers indices 3 to 5. Only slot 0 of its en array is filled.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "Programmed",
                command = 0,
                mode = 0,
                basenamedata = "Core21DF",
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "Кол-во програм.", "Количество программированний", null } } },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "",
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // The programming count is read as a value at offset 6 with value " 1 " and no bit. It
            // sits between the signature ending at 5 and the first C2I block starting at 7.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "C2I_cyl1",
                command = 0,
                mode = 0,
                basenameraw = "Core21DF",
                basenamedata = "Core21DF",
                is_dump = true,
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "C2I форсунки ц.1", null, null } } },
                replyoffset = 7,
                text_len = 8,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Each cylinder's C2I block is 8 long and starts 8 after the previous one: 7, 15, 23,
            // 31.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "C2I_cyl2",
                command = 0,
                mode = 0,
                basenameraw = "Core21DF",
                basenamedata = "Core21DF",
                is_dump = true,
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "C2I форсунки ц.2", null, null } } },
                replyoffset = 15,
                text_len = 8,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Cylinder 2's block starts at 15, which is 7+8. It ends at 22, right before cylinder
            // 3.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "C2I_cyl3",
                command = 0,
                mode = 0,
                basenameraw = "Core21DF",
                basenamedata = "Core21DF",
                is_dump = true,
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "C2I форсунки ц.3", null, null } } },
                replyoffset = 23,
                text_len = 8,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Cylinder 3's block covers indices 23 to 30.
            elementList.Add(el);

            el = new ECUXMLParameterElement() {
                id = "C2I_cyl4",
                command = 0,
                mode = 0,
                basenameraw = "Core21DF",
                basenamedata = "Core21DF",
                is_dump = true,
                langs = new Dictionary<string, string[]>() { { "ru", new string[] { "C2I форсунки ц.4", null, null } } },
                replyoffset = 31,
                text_len = 8,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // Cylinder 4's block covers 31 to 38. It is the last entry, so it is registered after
            // every other sensor.
            elementList.Add(el);

            // Returns the list in build order, and Activate keeps that order when it registers.
            return elementList;
        }
    }

}
