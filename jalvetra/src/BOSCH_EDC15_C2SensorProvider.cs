/*
 * Builds a fixed, in-code table of engine parameter elements and turns it into sensors in a
 * registry. The constructor sets the provider's Namespace and its per-language Description.
 * Activate, which may run once per instance, gets a fresh list from GetAllParameterElements and
 * hands each element with the registry to the inherited CreateSensor. Each non-null sensor is
 * added to the registry along with its locale strings, and each null result is logged and skipped.
 * Most elements either carry their own raw command or point through basenameraw to a Core element
 * whose reply they read at their own replyoffset.
 */
using jalvetra.Droid.ECUXML;
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Supplies its parameter table from code rather than from a loaded file, and reuses the base
    /// class's CreateSensor to build each sensor; the only state it adds is the isInitialized flag.
    /// </summary>
    public class BOSCH_EDC15_C2SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant holding the file-style name for this provider; nothing in this class
        /// reads it.
        /// </summary>
        public const string NAME = "BOSCH_EDC15_C2.ecuxml";
        /// <summary>
        /// Set only at the very end of Activate, so it turns true only after a full pass over the
        /// element list has finished.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Fills the inherited Namespace and Description; no sensors are created here, so building
        /// the provider costs nothing until Activate runs.
        /// </summary>
        public BOSCH_EDC15_C2SensorProvider() : base() {
            Namespace = "BOSCH_EDC15_C2";
            // Keyed by language code; "en" and "ru" are the only languages given a description,
            // and lookup of any other code depends on how the base class reads this dictionary.
            Description = new Dictionary<string, string>
            {
                { "en"  , "Peugeot (Bosch EDC15 C2 Diesel)" },
                { "ru"  , "Пежо (Bosch EDC15C2 Дизель)" }
            };
        }

        /// <summary>
        /// Turns every element from GetAllParameterElements into a sensor via the base class's
        /// CreateSensor and registers it, together with its locale strings. The registry passed in
        /// is handed to CreateSensor too, so sensors registered earlier in the same pass are
        /// already present when later elements are processed.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance throws instead of registering every sensor a
            // second time. If an exception escapes partway through an earlier pass, the flag is
            // still false, so another call would run the whole list again.
            if (isInitialized)
                throw new Exception("Can't do double init");
            // The list is rebuilt on each call, so no element object is shared between providers.
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (ECUXMLParameterElement pe in sensors)
            {
                // CreateSensor may return null for an element; that case is handled in the else
                // branch below rather than being added to the registry.
                CoreSensor cs = CreateSensor(pe, registry);
                if (cs != null)
                {
                    // The sensor is added before its locales so that AddLocale is called for a
                    // sensor the registry already holds.
                    registry.Add(cs);
                    // Loops over each language entry of the element. Derived entries here carry
                    // exactly one entry, either key "" with three nulls or key "ru" with two
                    // strings and a null third slot. The standalone and Core entries never set
                    // langs, so for them this loop depends on the element's default for that
                    // field.
                    foreach (KeyValuePair<string, string[]> j in pe.langs)
                    {
                        // The array slots go in the order 2, 0, 1. For CyclicAirflow the "ru"
                        // array {first, second, null} gives AddLocale(cs, "ru", null, first,
                        // second). For RPM the "" entry gives AddLocale(cs, "", null, null, null).
                        // Since slot 2 is null in every entry of this table, the third argument is
                        // always null here.
                        registry.AddLocale(cs, j.Key, j.Value[2], j.Value[0], j.Value[1]);
                    }
                }
                else
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
            }
            // Reached only when the loop has finished without throwing; sensors whose creation
            // returned null do not stop the flag from being set.
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list in a fixed order. Each Core entry comes before every entry that names
        /// it in basenameraw. Since Activate registers sensors in list order, a Core sensor is in
        /// the registry before its dependents are created. Every entry uses command 0, mode 0,
        /// text_len 0, command_length -1, bit -1 and bitwidth -1. Only id, rawcommand, basenameraw,
        /// clazz, replyoffset, units, value, scale, offset and langs vary.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> result =
                new List<ECUXMLParameterElement>();
            // One variable is reused for every entry, but each object initializer makes a new
            // element, so the list holds distinct objects.
            ECUXMLParameterElement x;

            // Sets no rawcommand, basenameraw, clazz, units or langs; apart from the shared
            // defaults, its id is the only thing that sets it apart.
            x = new ECUXMLParameterElement {
                id="Peugeot",
                command = 0,
                mode = 0,
                replyoffset=0,
                text_len=0,
                command_length = -1,
                scale=1.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Carries a raw command of its own and neither a base element nor a class name, so
            // CreateSensor builds it from the raw string alone.
            x = new ECUXMLParameterElement {
                id="ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "21CF00",
                replyoffset=0,
                text_len=0,
                command_length = -1,
                scale=1.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Shares its raw command with PMIL below. The two differ only in id and in clazz,
            // which hands CreateSensor a class name to build the sensor from.
            x = new ECUXMLParameterElement {
                id="MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "17FF00",
                replyoffset=0,
                text_len=0,
                command_length = -1,
                scale=1.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Same raw command as MIL but a different clazz, so one request string feeds two
            // sensor kinds. MIL and PMIL are the only entries in the table that set clazz.
            x = new ECUXMLParameterElement {
                id="PMIL",
                command = 0,
                mode = 0,
                clazz = "KWPPMILSensor",
                rawcommand = "17FF00",
                replyoffset=0,
                text_len=0,
                command_length = -1,
                scale=1.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Core entries carry the raw command, and the entries after this one point back to it
            // by id through basenameraw. Its id is "Core" followed by the first four characters of
            // its raw command, a pattern every Core entry here follows. Every Core entry also uses
            // value "0" and scale 0, and sets no units or langs.
            x = new ECUXMLParameterElement {
                id="Core21C8",
                command = 0,
                mode = 0,
                rawcommand = "21C88001",
                replyoffset=0,
                text_len=0,
                command_length = -1,
                value= "0",
                scale=0.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // First of the sixteen entries that read the Core21C8 reply; their replyoffsets run
            // from 2 to 21 with gaps at 4, 6, 16 and 18. In each derived entry, the value string
            // repeats the scale as text padded with spaces.
            x = new ECUXMLParameterElement {
                id="RPM",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null}}
                },
                replyoffset=2,
                text_len=0,
                command_length = -1,
                units = "rpm",
                value= " 32 ",
                scale=32.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Reads one offset past RPM in the same Core21C8 reply; it carries no raw command of
            // its own, so the request is the one held by the base entry.
            x = new ECUXMLParameterElement {
                id="FuelPressure",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null}}
                },
                replyoffset=3,
                text_len=0,
                command_length = -1,
                units = "bar",
                value= " 7.843 ",
                scale=7.8430,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Leaves offset 4 unused and reads offset 5 of the Core21C8 reply with zero offset.
            x = new ECUXMLParameterElement {
                id="CycleConsumption",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null}}
                },
                replyoffset=5,
                text_len=0,
                command_length = -1,
                units = "mmpc",
                value= " 0.392156 ",
                scale=0.392156,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // First entry with a Russian locale. Per the argument order in Activate, the first
            // string goes to the fourth AddLocale argument and the second string to the fifth.
            x = new ECUXMLParameterElement {
                id="CyclicAirflow",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Цикловой расход воздуха", "Цикл. расход воздуха", null}}
                },
                replyoffset=7,
                text_len=0,
                command_length = -1,
                units = "mgpc",
                value= " 5.882 ",
                scale=5.8820,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Uses the same scale and offset as MainInjectionTiming below; only replyoffset 8
            // versus 9 and the locale strings tell the two apart.
            x = new ECUXMLParameterElement {
                id="PreInjectionTiming",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"УОЗ предварительного впрыска", "УОЗ предварительного впрыска", null}}
                },
                replyoffset=8,
                text_len=0,
                command_length = -1,
                units = "degree",
                value= " 0.5625 ",
                scale=0.5625,
                offset= -72.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Reads the slot right after PreInjectionTiming; changing either replyoffset moves
            // only that sensor, since nothing else in this table refers to them.
            x = new ECUXMLParameterElement {
                id="MainInjectionTiming",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"УОЗ осн. впрыска", "УОЗ основного впрыска", null}}
                },
                replyoffset=9,
                text_len=0,
                command_length = -1,
                units = "degree",
                value= " 0.5625 ",
                scale=0.5625,
                offset= -72.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Twin of InjectorsVoltage23 with the same scale and units; the pair read adjacent
            // offsets 10 and 11 of the Core21C8 reply.
            x = new ECUXMLParameterElement {
                id="InjectorsVoltage14",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Напр. форс. 1/4", "Напряжение форсунок 1/4", null}}
                },
                replyoffset=10,
                text_len=0,
                command_length = -1,
                units = "volts",
                value= " 0.431 ",
                scale=0.4310,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Reads offset 11; its id and locale strings carry the "23" pairing, so a change of
            // slot means updating both the replyoffset and the strings.
            x = new ECUXMLParameterElement {
                id="InjectorsVoltage23",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Напр. форс. 2/3", "Напряжение форсунок 2/3", null}}
                },
                replyoffset=11,
                text_len=0,
                command_length = -1,
                units = "volts",
                value= " 0.431 ",
                scale=0.4310,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // The four FuelCorrection entries share scale 0.078125 and offset -10. Their
            // replyoffsets run 12 to 15, but the ids go 1, 4, 2, 3 across those offsets, so they
            // cannot be derived from the cylinder number.
            x = new ECUXMLParameterElement {
                id="FuelCorrection1",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Кор. топлива ц1", "Коррекция топлива ц1", null}}
                },
                replyoffset=12,
                text_len=0,
                command_length = -1,
                units = "mmpc",
                value= " 0.078125 ",
                scale=0.078125,
                offset= -10.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Sits at offset 13 between cylinders 1 and 2; the order of entries in this list
            // follows replyoffset, not the number in the id.
            x = new ECUXMLParameterElement {
                id="FuelCorrection4",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Кор. топлива ц4", "Коррекция топлива ц4", null}}
                },
                replyoffset=13,
                text_len=0,
                command_length = -1,
                units = "mmpc",
                value= " 0.078125 ",
                scale=0.078125,
                offset= -10.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Offset 14 of the Core21C8 reply, one past FuelCorrection4.
            x = new ECUXMLParameterElement {
                id="FuelCorrection2",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Кор. топлива ц2", "Коррекция топлива ц2", null}}
                },
                replyoffset=14,
                text_len=0,
                command_length = -1,
                units = "mmpc",
                value= " 0.078125 ",
                scale=0.078125,
                offset= -10.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Last of the four correction entries at offset 15; offset 16 is not read by any
            // entry.
            x = new ECUXMLParameterElement {
                id="FuelCorrection3",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Кор. топлива ц3", "Коррекция топлива ц3", null}}
                },
                replyoffset=15,
                text_len=0,
                command_length = -1,
                units = "mmpc",
                value= " 0.078125 ",
                scale=0.078125,
                offset= -10.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // This id appears twice in the table. This entry reads offset 17 of Core21C8 in
            // percent, and a later one reads offset 10 of Core219B in mA. Both are registered, so
            // lookups by this id depend on how the registry handles a repeated id.
            x = new ECUXMLParameterElement {
                id="FuelPressureRegulator",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Регулятор давления топлива", "Регулятор давления топлива", null}}
                },
                replyoffset=17,
                text_len=0,
                command_length = -1,
                units = "percent",
                value= " 0.392156 ",
                scale=0.392156,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Reads offset 19, skipping offset 18; it shares its scale and units with the two EGR
            // entries after it.
            x = new ECUXMLParameterElement {
                id="BoostPresValveDutyCycle",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Открытие клапана нагнетателя", "Рабочий цикл клапана давления надува", null}}
                },
                replyoffset=19,
                text_len=0,
                command_length = -1,
                units = "percent",
                value= " 0.392156 ",
                scale=0.392156,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Offset 20 of Core21C8, with the same scale as the neighbouring percent readings.
            x = new ECUXMLParameterElement {
                id="EGRValveOpening",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Открытие клапана EGR", "Открытие клапана EGR", null}}
                },
                replyoffset=20,
                text_len=0,
                command_length = -1,
                units = "percent",
                value= " 0.392156 ",
                scale=0.392156,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Highest Core21C8 offset in the table at 21; a reply shorter than this would be
            // handled by code outside this class.
            x = new ECUXMLParameterElement {
                id="EGRThrottleOpening",
                command = 0,
                mode = 0,
                basenameraw = "Core21C8",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Открытие заслонки EGR", "Открытие заслонки EGR", null}}
                },
                replyoffset=21,
                text_len=0,
                command_length = -1,
                units = "percent",
                value= " 0.392156 ",
                scale=0.392156,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Second Core entry; the four entries after it read its reply at offsets 2, 8, 9 and
            // 10.
            x = new ECUXMLParameterElement {
                id="Core2199",
                command = 0,
                mode = 0,
                rawcommand = "21998001",
                replyoffset=0,
                text_len=0,
                command_length = -1,
                value= "0",
                scale=0.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Uses the same scale 1 and offset -40 as the coolant and intake air entries under
            // Core21C3.
            x = new ECUXMLParameterElement {
                id="FuelTemp",
                command = 0,
                mode = 0,
                basenameraw = "Core2199",
                langs=new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null}}
                },
                replyoffset=2,
                text_len=0,
                command_length = -1,
                units = "celsius",
                value= " 1 ",
                scale=1.0000,
                offset= -40.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Shares scale 0.02353 and units with SupplyVoltsOfSNSR; the two differ only in id and
            // replyoffset, 8 versus 9.
            x = new ECUXMLParameterElement {
                id="SupplyVoltageCAM",
                command = 0,
                mode = 0,
                basenameraw = "Core2199",
                langs=new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null}}
                },
                replyoffset=8,
                text_len=0,
                command_length = -1,
                units = "volts",
                value= " 0.02353 ",
                scale=0.02353,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Next slot after SupplyVoltageCAM in the Core2199 reply, with identical conversion
            // values.
            x = new ECUXMLParameterElement {
                id="SupplyVoltsOfSNSR",
                command = 0,
                mode = 0,
                basenameraw = "Core2199",
                langs=new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null}}
                },
                replyoffset=9,
                text_len=0,
                command_length = -1,
                units = "volts",
                value= " 0.02353 ",
                scale=0.02353,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Same offset -200 as the two overboost entries under Core219B, but with a smaller
            // scale, 1.5686 against 2.3349.
            x = new ECUXMLParameterElement {
                id="BaroPressure",
                command = 0,
                mode = 0,
                basenameraw = "Core2199",
                langs=new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null}}
                },
                replyoffset=10,
                text_len=0,
                command_length = -1,
                units = "kPa",
                value= " 1.5686 ",
                scale=1.5686,
                offset= -200.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Base for the coolant and intake air temperature entries, which read offsets 9 and 11
            // of its reply.
            x = new ECUXMLParameterElement {
                id="Core21C3",
                command = 0,
                mode = 0,
                rawcommand = "21C38001",
                replyoffset=0,
                text_len=0,
                command_length = -1,
                value= "0",
                scale=0.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Reads offset 9; the conversion values match FuelTemp and IntakeAirTemp, so a fix to
            // the scale for one does not carry over to the others.
            x = new ECUXMLParameterElement {
                id="CoolantTemp",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs=new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null}}
                },
                replyoffset=9,
                text_len=0,
                command_length = -1,
                units = "celsius",
                value= " 1 ",
                scale=1.0000,
                offset= -40.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Reads offset 11 of the Core21C3 reply; offset 10 is not used by any entry.
            x = new ECUXMLParameterElement {
                id="IntakeAirTemp",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs=new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null}}
                },
                replyoffset=11,
                text_len=0,
                command_length = -1,
                units = "celsius",
                value= " 1 ",
                scale=1.0000,
                offset= -40.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Core entry with a single dependent, ControlModuleVoltage.
            x = new ECUXMLParameterElement {
                id="Core21C7",
                command = 0,
                mode = 0,
                rawcommand = "21C78001",
                replyoffset=0,
                text_len=0,
                command_length = -1,
                value= "0",
                scale=0.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Only entry reading the Core21C7 reply, at offset 3, with scale 0.1 and no offset.
            x = new ECUXMLParameterElement {
                id="ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenameraw = "Core21C7",
                langs=new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null}}
                },
                replyoffset=3,
                text_len=0,
                command_length = -1,
                units = "volts",
                value= " 0.1 ",
                scale=0.1000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Core entry with a single dependent, PedalPosition.
            x = new ECUXMLParameterElement {
                id="Core21C6",
                command = 0,
                mode = 0,
                rawcommand = "21C68001",
                replyoffset=0,
                text_len=0,
                command_length = -1,
                value= "0",
                scale=0.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Unlike most "ru" entries, its second locale string also names the unit type, so it
            // stays distinct in the registry's texts from any other pedal reading.
            x = new ECUXMLParameterElement {
                id="PedalPosition",
                command = 0,
                mode = 0,
                basenameraw = "Core21C6",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Положение педали аксел.", "Положение педали аксел. (EDC15C2)", null}}
                },
                replyoffset=10,
                text_len=0,
                command_length = -1,
                units = "percent",
                value= " 0.392156 ",
                scale=0.392156,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Core entry with a single dependent, Speed, at offset 20.
            x = new ECUXMLParameterElement {
                id="Core21C4",
                command = 0,
                mode = 0,
                rawcommand = "21C48001",
                replyoffset=0,
                text_len=0,
                command_length = -1,
                value= "0",
                scale=0.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Reads a single slot far into the Core21C4 reply at offset 20, with scale 1 and no
            // offset, so the value goes through unscaled.
            x = new ECUXMLParameterElement {
                id="Speed",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs=new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null}}
                },
                replyoffset=20,
                text_len=0,
                command_length = -1,
                units = "kph",
                value= " 1 ",
                scale=1.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Base for the two overboost pressure entries and for the second FuelPressureRegulator
            // entry.
            x = new ECUXMLParameterElement {
                id="Core219B",
                command = 0,
                mode = 0,
                rawcommand = "219B8001",
                replyoffset=0,
                text_len=0,
                command_length = -1,
                value= "0",
                scale=0.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Reads offset 2; it shares scale 2.3349 and offset -200 with TargetOverboostPressure,
            // which reads offset 3.
            x = new ECUXMLParameterElement {
                id="OverboostPressureMeasured",
                command = 0,
                mode = 0,
                basenameraw = "Core219B",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Измер.повышенное давл.надува", "Измеренное повышенное давление надува", null}}
                },
                replyoffset=2,
                text_len=0,
                command_length = -1,
                units = "kPa",
                value= " 2.3349 ",
                scale=2.3349,
                offset= -200.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Next slot after the measured value, with the same conversion values, so the two
            // readings are on one scale.
            x = new ECUXMLParameterElement {
                id="TargetOverboostPressure",
                command = 0,
                mode = 0,
                basenameraw = "Core219B",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Заданное повышенное давл.надува", "Заданное повышенное давление надува", null}}
                },
                replyoffset=3,
                text_len=0,
                command_length = -1,
                units = "kPa",
                value= " 2.3349 ",
                scale=2.3349,
                offset= -200.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Second entry with the id FuelPressureRegulator. It reads Core219B instead of
            // Core21C8 and reports mA with scale 11.76, so its value and units differ from the
            // earlier entry's even though the id is the same.
            x = new ECUXMLParameterElement {
                id="FuelPressureRegulator",
                command = 0,
                mode = 0,
                basenameraw = "Core219B",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Регул. давл. топлива", "Регулятор давления топлива", null}}
                },
                replyoffset=10,
                text_len=0,
                command_length = -1,
                units = "mA",
                value= " 11.76 ",
                scale=11.7600,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Core entry with a single dependent, DifPressureMeasured.
            x = new ECUXMLParameterElement {
                id="Core219E",
                command = 0,
                mode = 0,
                rawcommand = "219E8001",
                replyoffset=0,
                text_len=0,
                command_length = -1,
                value= "0",
                scale=0.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Its value string carries many more digits than the scale literal, so the text and
            // the double differ past the decimal places the scale keeps; the offset is -50.
            x = new ECUXMLParameterElement {
                id="DifPressureMeasured",
                command = 0,
                mode = 0,
                basenameraw = "Core219E",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Разница давлений (изм./расч.)", "Разница давлений (изм./расч.)", null}}
                },
                replyoffset=8,
                text_len=0,
                command_length = -1,
                units = "kPa",
                value= " 0.3921568627450980392156862745098 ",
                scale=0.3921568627450980000000,
                offset= -50.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Last Core entry, and the base for the six entries that close the table.
            x = new ECUXMLParameterElement {
                id="Core21CA",
                command = 0,
                mode = 0,
                rawcommand = "21CA8001",
                replyoffset=0,
                text_len=0,
                command_length = -1,
                value= "0",
                scale=0.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Shares scale 4 and offset -40 with TempDownCAT; the two read adjacent offsets 6 and
            // 7.
            x = new ECUXMLParameterElement {
                id="TempUpCAT",
                command = 0,
                mode = 0,
                basenameraw = "Core21CA",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Темп. до кат.", "Темп. до катализатора", null}}
                },
                replyoffset=6,
                text_len=0,
                command_length = -1,
                units = "celsius",
                value= " 4 ",
                scale=4.0000,
                offset= -40.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Offset 7 of the Core21CA reply, one slot after TempUpCAT.
            x = new ECUXMLParameterElement {
                id="TempDownCAT",
                command = 0,
                mode = 0,
                basenameraw = "Core21CA",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Темп. после кат.", "Темп. после катализатора", null}}
                },
                replyoffset=7,
                text_len=0,
                command_length = -1,
                units = "celsius",
                value= " 4 ",
                scale=4.0000,
                offset= -40.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Reads offset 8 with scale 0.5859375 and no offset.
            x = new ECUXMLParameterElement {
                id="ParticleFilterPresDif",
                command = 0,
                mode = 0,
                basenameraw = "Core21CA",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Разница давл.фильтра сажи", "Разница давл.фильтра сажи", null}}
                },
                replyoffset=8,
                text_len=0,
                command_length = -1,
                units = "kPa",
                value= " 0.5859375 ",
                scale=0.5859375,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Its scale, 0.39215, has fewer digits than the 0.392156 used by the other percent
            // entries, so the same raw reading converts slightly differently here.
            x = new ECUXMLParameterElement {
                id="AirHeatingThrottle",
                command = 0,
                mode = 0,
                basenameraw = "Core21CA",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Откр. ДЗ подогрева возд.", "Открытие дросельной заслонки подогрева воздуха", null}}
                },
                replyoffset=13,
                text_len=0,
                command_length = -1,
                units = "percent",
                value= " 0.39215 ",
                scale=0.39215,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Reads offset 14, later in the reply than TotalAdditiveQuantity, which follows it in
            // the list but reads offset 10.
            x = new ECUXMLParameterElement {
                id="PostInjFuel",
                command = 0,
                mode = 0,
                basenameraw = "Core21CA",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Кол-во топлива после впрыска", "Кол-во топлива после впрыска", null}}
                },
                replyoffset=14,
                text_len=0,
                command_length = -1,
                units = "mmpc",
                value= " 0.392156 ",
                scale=0.392156,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // Added last although its replyoffset of 10 is lower than the two before it; order
            // within a Core group has no effect on which slot is read.
            x = new ECUXMLParameterElement {
                id="TotalAdditiveQuantity",
                command = 0,
                mode = 0,
                basenameraw = "Core21CA",
                langs=new Dictionary<string, string[]> {
                    {"ru", new string[] {"Общее кол-во добавки", "Общее кол-во добавки", null}}
                },
                replyoffset=10,
                text_len=0,
                command_length = -1,
                units = "g",
                value= " 1 ",
                scale=1.0000,
                offset= 0.0000,
                bit=-1,
                bitwidth=-1
            };
            result.Add(x);

            // The list is handed back in the order built above, which is the order Activate
            // registers sensors and their locales.
            return result;
        }
    }
}
