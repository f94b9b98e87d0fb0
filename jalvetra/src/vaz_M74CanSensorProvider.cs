/*
 * Builds a fixed, in-code table of parameter elements for one engine control unit and turns each
 * into a sensor registered with a SensorRegistry. GetAllParameterElements returns a flat list in
 * which two base entries carry a raw command string, and each base is followed by child entries
 * that name it by id in basenamedata. Each child picks its reading out of the base reply through
 * replyoffset, optional bit, signedness, scale and offset. Activate walks that list in order,
 * hands each element to the inherited CreateSensor, and adds the resulting sensor plus its locale
 * strings to the registry. Activate may run only once per instance.
 */
namespace jalvetra
{
    /// <summary>
    /// Provider whose whole definition set is built in code by GetAllParameterElements. The
    /// constructor only fills the inherited Namespace and Description members, and Activate is the
    /// single entry point that touches the registry.
    /// </summary>
    public class vaz_M74CanSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "vaz-M74Can.ecuxml";
        /// <summary>
        /// Guards Activate against a second run. It is set only after the loop over every element
        /// has finished, so an exception thrown part way through leaves it false, even though the
        /// sensors added before the throw stay in the registry.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets only identity data. No elements are built and no registry is touched until Activate
        /// is called.
        /// </summary>
        public vaz_M74CanSensorProvider()
        {
            Namespace = "VAZ_M74CAN";
            // Description is keyed by language code and gets one entry for "en" and one for "ru";
            // the "ru" text is left empty here.
            Description = new System.Collections.Generic.Dictionary<string, string>
            {
                {"en", "VAZ M74Can"},
                {"ru", ""}
            };
        }

        /// <summary>
        /// Registers every element from GetAllParameterElements in list order, so each base entry
        /// (Core220001, Core220003) reaches the registry before the children that name it in
        /// basenamedata. Sensors are added one at a time, so an exception from CreateSensor or the
        /// registry stops the loop with earlier sensors already registered.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Throws a plain System.Exception on the second call to the same instance, before any
            // element is built, so the registry is not given the same sensors twice by this
            // provider.
            if (isInitialized)
                throw new System.Exception("Can't do double init");

            // A new list of new element objects is built on each call; Activate does not keep it
            // after the loop ends.
            var elements = GetAllParameterElements();

            foreach (var element in elements)
            {
                // CreateSensor is inherited and also receives the registry. When it returns null,
                // nothing for that element reaches the registry, including its locale strings.
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // One AddLocale call is made per language key in langs. Most children use key
                    // "ru" or the empty key "", each mapped to a three-slot string array.
                    foreach (var item in element.langs)
                    {
                        // The array slots are passed out of order: slot 2 goes first, then slot 0,
                        // then slot 1. For the "ru" entries below, slot 0 holds the shorter text
                        // and slot 1 the longer one, while slot 2 is null. For the many entries
                        // built as new string[3] under key "", all three arguments are null. For
                        // DetonationStatus the call is AddLocale(sensor, "", null, "Detonation
                        // detected", null).
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    // The element is skipped with an error log naming its id, and the loop goes on
                    // to the next element; no exception is raised.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Returns the elements in a fixed order: the VAZGroup entry, then base Core220001 followed
        /// by its children, then base Core220003 followed by its children. Children are not sorted
        /// by replyoffset; for example, ECUtime at 54 comes before the two bit entries at 53.
        /// </summary>
        private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var parameterElements = new System.Collections.Generic.List<ECUXMLParameterElement>();

            // A single variable is reused for every entry. Each assignment creates a new object,
            // so every list item is a distinct instance even though the variable is overwritten.
            ECUXMLParameterElement param;

            // This entry sets neither rawcommand nor basenamedata nor langs, and has
            // command_length -1 like the children. Its langs therefore stays at whatever the
            // element type gives by default when Activate iterates it.
            param = new ECUXMLParameterElement
            {
                id = "VAZGroup",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // Added first, so it is the first element Activate passes to CreateSensor.
            parameterElements.Add(param);

            // This is the first base entry. Its rawcommand "220001" is six hex digits, which is
            // three bytes, matching command_length 3. Every child from SumErrors through
            // DetonationStatus names this id in basenamedata, and each child's replyoffset is
            // counted within this entry's reply.
            param = new ECUXMLParameterElement
            {
                id = "Core220001",
                command = 0,
                mode = 0,
                rawcommand = "220001",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // The base is appended before any child that refers to it, so it is registered before
            // them.
            parameterElements.Add(param);

            // Reads reply position 0, the first position of the Core220001 reply. It has Russian
            // short and long names and no units; scale 1.0 and offset 0.0 are stored unchanged.
            param = new ECUXMLParameterElement
            {
                id = "SumErrors",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Количество ошибок", "Количество ошибок", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = " 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);

            // Reads position 1 with scale 0.1 and units "volts". It sets value rather than word,
            // and the next entry starts at position 2, one place further on.
            param = new ECUXMLParameterElement
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.1 ",
                scale = 0.1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // From here on, each child sets either value or word with a string holding the same
            // number as scale, in many cases padded with spaces; scale and offset carry that
            // number as doubles.
            parameterElements.Add(param);
            // Sets word rather than value and reads position 2; the next entry is at 4, two places
            // further on. It stores scale 0.75 with offset -48.0, the same pair used by
            // IntakeAirTemp and IntakeCoolantTemp.
            param = new ECUXMLParameterElement
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                word = " 0.75 ",
                scale = 0.75,
                offset = -48.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 4 with scale 0.25; Speed follows at 6.
            param = new ECUXMLParameterElement
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 0.25 ",
                scale = 0.25,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A value entry at position 6 with scale 1.25; the next entry starts at 7, one place
            // on.
            param = new ECUXMLParameterElement
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1.25 ",
                scale = 1.25,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // This is the first child with signed = true, at position 7 with scale 0.75. The other
            // fields have the same shape as the unsigned value entries.
            param = new ECUXMLParameterElement
            {
                id = "TimingAdvance",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 7,
                text_len = 0,
                command_length = -1,
                units = "degree",
                value = " 0.75 ",
                signed = true,
                scale = 0.75,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 8 with a small scale, 0.00634, and units "ms". The next
            // entry is at 10.
            param = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "ms",
                word = " 0.00634 ",
                scale = 0.00634,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 10 in percent. PedalPosition follows at 12 with a different
            // scale, so the two percent readings are not interchangeable.
            param = new ECUXMLParameterElement
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.02441406 ",
                scale = 0.02441406,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 12 in percent with scale 0.0015259; EngineLoad follows at
            // 14.
            param = new ECUXMLParameterElement
            {
                id = "PedalPosition",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0015259 ",
                scale = 0.0015259,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 14 in percent with scale 0.0234375; MAF follows at 16.
            param = new ECUXMLParameterElement
            {
                id = "EngineLoad",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0234375 ",
                scale = 0.0234375,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 16 with scale 0.1 in "kgperhour", the same scale and units
            // later used by AirLeakageThrottle at 42.
            param = new ECUXMLParameterElement
            {
                id = "MAF",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 16,
                text_len = 0,
                command_length = -1,
                units = "kgperhour",
                word = " 0.1 ",
                scale = 0.1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // This is the only child in the Core220001 group with a non-zero positive offset, 0.5,
            // stored alongside scale 0.00390625. It sets no units, and its only locale entry is
            // "ru".
            param = new ECUXMLParameterElement
            {
                id = "Lambda",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Заданное значение коэфф лямбда", "Заданное значение коэффициента лямбда", null } } },
                replyoffset = 18,
                text_len = 0,
                command_length = -1,
                value = " 0.00390625 ",
                scale = 0.00390625,
                offset = 0.5,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // Three value entries follow at consecutive positions 19, 20 and 21, each with scale
            // 0.00502. This one is in volts.
            param = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s1",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 19,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.00502 ",
                scale = 0.00502,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // Reads position 20 with the same scale as its neighbours but with units "ms".
            param = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s1_period",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "ms",
                value = " 0.00502 ",
                scale = 0.00502,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // Reads position 21; the next entry, InjectorPulseCorrection, starts at 22.
            param = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s2",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 21,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.00502 ",
                scale = 0.00502,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 22 with scale 0.0000305176 and no units; the next entry is
            // at 24.
            param = new ECUXMLParameterElement
            {
                id = "InjectorPulseCorrection",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Коэф.кор. впрыска", "Коэффициент коррекции времени впрыска", null } } },
                replyoffset = 22,
                text_len = 0,
                command_length = -1,
                word = " 0.0000305176 ",
                scale = 0.0000305176,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A value entry at position 24 with scale 0.015625, no units, and Russian names only.
            param = new ECUXMLParameterElement
            {
                id = "AltitudeCorrection",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Фактор выс. кор.", "Фактор высотной коррекции", null } } },
                replyoffset = 24,
                text_len = 0,
                command_length = -1,
                value = " 0.015625 ",
                scale = 0.015625,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A signed word entry at position 25 with scale 0.0004 and units "kg". Its id string
            // is the same as that of the entry just before it.
            param = new ECUXMLParameterElement
            {
                id = "AltitudeCorrection",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Адап отклон расхода воздуха во впуск кол", "Адаптированное отклонение расхода воздуха во впускном коллекторе мимо дросселя", null } } },
                replyoffset = 25,
                text_len = 0,
                command_length = -1,
                units = "kg",
                word = " 0.0004 ",
                signed = true,
                scale = 0.0004,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 27 in percent, sharing its scale with
            // InjectorPulseCorrection. The next entry sits at 30, three places further on, so
            // position 29 is read by no element here.
            param = new ECUXMLParameterElement
            {
                id = "LTFT1",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 27,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0000305176 ",
                scale = 0.0000305176,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A value entry at position 30 with scale 0.00390625 and offset 0.0. It has the same
            // scale as Lambda but not Lambda's 0.5 offset.
            param = new ECUXMLParameterElement
            {
                id = "AgingFactorCatalyst",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Фактор старения нейтрализатора", "Фактор старения нейтрализатора", null } } },
                replyoffset = 30,
                text_len = 0,
                command_length = -1,
                value = " 0.00390625 ",
                scale = 0.00390625,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 31 in "lphour"; IntakeAirTemp follows at 33.
            param = new ECUXMLParameterElement
            {
                id = "LitersPerHour",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 31,
                text_len = 0,
                command_length = -1,
                units = "lphour",
                word = " 0.00215 ",
                scale = 0.00215,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A value entry at position 33 using the same 0.75 scale and -48.0 offset as
            // CoolantTemp, which is a word entry at position 2.
            param = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 33,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.75 ",
                scale = 0.75,
                offset = -48.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 34 in percent with Russian names; the next entry starts at
            // 36.
            param = new ECUXMLParameterElement
            {
                id = "CoefficientCanisterBleed",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Коэф продувки адсорбера", "Коэффициент продувки адсорбера", null } } },
                replyoffset = 34,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.001526 ",
                scale = 0.001526,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A signed word entry at position 36 with scale 0.00006103515625 and no units.
            param = new ECUXMLParameterElement
            {
                id = "ConcentrationOfAdsorber",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Концентрация топлива в адсорбере", "Концентрация топлива в адсорбере", null } } },
                replyoffset = 36,
                text_len = 0,
                command_length = -1,
                word = " 0.00006103515625 ",
                signed = true,
                scale = 0.00006103515625,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A signed value entry at position 38 in degrees with scale 0.75, the same shape as
            // TimingAdvance at 7.
            param = new ECUXMLParameterElement
            {
                id = "DetUOZ",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "УОЗ при детонации", "Величина отскока УОЗ при детонации (°П.К.В)", null } } },
                replyoffset = 38,
                text_len = 0,
                command_length = -1,
                units = "degree",
                value = " 0.75 ",
                signed = true,
                scale = 0.75,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A value entry at position 39 with the whole-number scale 10 in rpm; the next entry
            // starts at 40.
            param = new ECUXMLParameterElement
            {
                id = "JRPMSxx",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Жел. RPM ХХ", "Желаемые обороты двигателя на холостом ходу", null } } },
                replyoffset = 39,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                value = " 10 ",
                scale = 10,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A signed word entry at position 40 in percent with scale 0.0030519. The same scale
            // and sign are repeated at 44 and 46.
            param = new ECUXMLParameterElement
            {
                id = "DifTorqueAdapted",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Разница крутящего момента от адаптированного крутящего момента", "Разница крутящего момента от адаптированного крутящего момента", null } } },
                replyoffset = 40,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0030519 ",
                signed = true,
                scale = 0.0030519,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // An unsigned word entry at position 42 in "kgperhour" with scale 0.1, matching MAF at
            // 16.
            param = new ECUXMLParameterElement
            {
                id = "AirLeakageThrottle",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Нормальная утечка воздуха через дроссель", "Нормальная утечка воздуха через дроссель", null } } },
                replyoffset = 42,
                text_len = 0,
                command_length = -1,
                units = "kgperhour",
                word = " 0.1 ",
                scale = 0.1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A signed word entry at position 44; it is paired with RegulationXXPD at 46, which
            // has the same scale and units.
            param = new ECUXMLParameterElement
            {
                id = "RegulationXXI",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Потребность в моменте для регулирования ХХ: I-часть", "Потребность в моменте для регулирования ХХ: I-часть", null } } },
                replyoffset = 44,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0030519 ",
                signed = true,
                scale = 0.0030519,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A signed word entry at position 46; the next entry in list order, IntakeCoolantTemp,
            // is at 48.
            param = new ECUXMLParameterElement
            {
                id = "RegulationXXPD",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Потребность в моменте для регулирования ХХ: PD-часть", "Потребность в моменте для регулирования ХХ: PD-часть", null } } },
                replyoffset = 46,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0030519 ",
                signed = true,
                scale = 0.0030519,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A value entry at position 48 with the 0.75 / -48.0 pair. Positions 49 to 52 are read
            // by no element in this list.
            param = new ECUXMLParameterElement
            {
                id = "IntakeCoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "ТОЖ при пуске", "Температура охлаждающей жидкости при пуске", null } } },
                replyoffset = 48,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.75 ",
                scale = 0.75,
                offset = -48.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 54 with scale 6 in "min". It is listed before the two
            // entries at 53, because list order here does not follow reply position.
            param = new ECUXMLParameterElement
            {
                id = "ECUtime",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Время работы", "Время работы", null } } },
                replyoffset = 54,
                text_len = 0,
                command_length = -1,
                units = "min",
                word = " 6 ",
                scale = 6,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // Sets bit = 0 instead of -1, with scale 1 and units "bit". It shares position 53 with
            // DetonationStatus, and the two entries are told apart only by the bit field.
            param = new ECUXMLParameterElement
            {
                id = "FuelSystemStatus_Trim",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 53,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0.0,
                bit = 0,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // Reads bit 1 of position 53. Its langs is keyed by the empty string but fills slot 0,
            // so Activate passes "Detonation detected" as the second locale text argument and null
            // for the other two.
            param = new ECUXMLParameterElement
            {
                id = "DetonationStatus",
                command = 0,
                mode = 0,
                basenamedata = "Core220001",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] { "Detonation detected", null, null } } },
                replyoffset = 53,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0.0,
                bit = 1,
                bitwidth = -1,
            };
            parameterElements.Add(param);

            // This is the second base entry, built the same way as Core220001 with rawcommand
            // "220003" and command_length 3. Its children restart replyoffset at 0, because
            // positions are counted within this entry's own reply.
            param = new ECUXMLParameterElement
            {
                id = "Core220003",
                command = 0,
                mode = 0,
                rawcommand = "220003",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);

            // This group's value and word strings carry no surrounding spaces, unlike most in the
            // first group; the numbers in them still match scale. This entry reads position 0 in
            // volts with scale 0.09421875.
            param = new ECUXMLParameterElement
            {
                id = "ADC_SystemVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = "0.09421875",
                scale = 0.09421875,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // Reads position 1 in volts with scale 0.01953125. The same scale is used by
            // ADC_IntakeAirTemp at 2 and ADC_Detonation at 19.
            param = new ECUXMLParameterElement
            {
                id = "ADC_CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = "0.01953125",
                scale = 0.01953125,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A value entry at position 2 in volts with Russian names. The next entry is a word at
            // 3.
            param = new ECUXMLParameterElement
            {
                id = "ADC_IntakeAirTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "АЦП темп. впуска", "Напряжение с АЦП датчика температуры воздуха во впускном коллекторе (В)", null } } },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = "0.01953125",
                scale = 0.01953125,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 3 with scale 0.1 and units "ms"; the next entry starts at
            // 5.
            param = new ECUXMLParameterElement
            {
                id = "ADC_MAFPeriod",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "АЦП Период для ДМРВ", "АЦП Период для ДМРВ", null } } },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "ms",
                word = "0.1",
                scale = 0.1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 5 with scale 0.0012207. ADC_ThrottlePosition2 repeats it at
            // 7, two places further on.
            param = new ECUXMLParameterElement
            {
                id = "ADC_ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = "0.0012207",
                scale = 0.0012207,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 7 with the same scale and units as the entry at 5; the next
            // entry is at 9.
            param = new ECUXMLParameterElement
            {
                id = "ADC_ThrottlePosition2",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 7,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = "0.0012207",
                scale = 0.0012207,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 9 with scale 0.003224 and units "ms". ADC_AccelPosition2
            // repeats it at 11.
            param = new ECUXMLParameterElement
            {
                id = "ADC_AccelPosition",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "АЦП Датчик 1 пол педали газа", "АЦП Датчик 1 положение педали газа", null } } },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "ms",
                word = "0.003224",
                scale = 0.003224,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 11; the next entry, a value, starts at 13.
            param = new ECUXMLParameterElement
            {
                id = "ADC_AccelPosition2",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "АЦП Датчик 2 пол педали газа", "АЦП Датчик 2 положение педали газа", null } } },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "ms",
                word = "0.003224",
                scale = 0.003224,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A value entry at position 13 in volts with scale 0.025. It is followed by the word
            // ADC_Oxygen_b1s1_OM at 14, giving a one-place step.
            param = new ECUXMLParameterElement
            {
                id = "ADC_Oxygen_b1s1",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 13,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = "0.025",
                scale = 0.025,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 14 with scale 2 and units "Om". The next entry is at 16,
            // two places on.
            param = new ECUXMLParameterElement
            {
                id = "ADC_Oxygen_b1s1_OM",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Сопр. ДК1", "Сопротивление датчика кислорода до нейтрализатора  (Ом)", null } } },
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = "Om",
                word = "2",
                scale = 2,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A value entry at position 16, mirroring the layout of ADC_Oxygen_b1s1: a value
            // followed by a word at the next position.
            param = new ECUXMLParameterElement
            {
                id = "ADC_Oxygen_b1s2",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 16,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = "0.025",
                scale = 0.025,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // A word entry at position 17 with scale 2; the last entry sits at 19.
            param = new ECUXMLParameterElement
            {
                id = "ADC_Oxygen_b1s2_OM",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[3] { "Сопр. ДК2", "Сопротивление датчика кислорода после нейтрализатора  (Ом)", null } } },
                replyoffset = 17,
                text_len = 0,
                command_length = -1,
                units = "Om",
                word = "2",
                scale = 2,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // This is the last element, a value at position 19 in volts. Its padded string form "
            // 0.01953125 " differs in spacing from the other entries in this group, while its
            // scale is the same number.
            param = new ECUXMLParameterElement
            {
                id = "ADC_Detonation",
                command = 0,
                mode = 0,
                basenamedata = "Core220003",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 19,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.01953125 ",
                scale = 0.01953125,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(param);
            // Returns the complete list. Activate processes it front to back, so this order is the
            // registration order.
            return parameterElements;
        }
    }
}
