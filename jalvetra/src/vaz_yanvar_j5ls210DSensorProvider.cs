/*
 * Registers the sensors for one engine control unit in a shared registry. It first activates two
 * file-based providers on that registry, then adds definitions built in code. Activate runs the
 * two nested providers in order and adds their error counts to its own. It then passes each
 * definition from GetAllParameterElements through CreateSensor and registers the result with its
 * locale texts. Most definitions read one request entry, Core210D, and decode values from its
 * reply with an eval expression. So the list order fixes both the creation order and what each
 * entry can refer to.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    /// <summary>
    /// The vaz_yanvar_j5ls210DSensorProvider object
    /// </summary>
    public class vaz_yanvar_j5ls210DSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Provider name string, written in the same form as the ecuxml file names that Activate
        /// loads. Nothing in this class reads it.
        /// </summary>
        public const string NAME = "vaz-yanvar-j5ls210D.ecuxml";

        /// <summary>
        /// Per-instance guard for Activate. It starts false and is set only at the end of a full
        /// Activate, so the registry never gets this provider's sensors twice from one instance.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Initializes a new instance of the vaz_yanvar_j5ls210DSensorProvider class.
        /// </summary>
        public vaz_yanvar_j5ls210DSensorProvider()
        {
            // Namespace and Description are set in the constructor, so they already hold values
            // before Activate runs and before any sensor is created. The "ru" description is an
            // empty string, not a missing key, so a lookup by "ru" succeeds and returns no text.
            Namespace = "VAZ_J5LS_210D";
            Description = new Dictionary<string, string>() { ["en"]="VAZ Январь 5/7 LS var2(0D)",
                 ["ru"]="" };
        }

        /// <summary>
        /// Activate ISensorProvider by parsing and registering sensors
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Activate may run only once per instance; a second call throws rather than adding
            // every sensor to the registry again.
            if (isInitialized) throw new Exception("Can't do double init");

            // Init Base kwp2000

            ECUXMLSensorProvider ecu = new ECUXMLSensorProvider(@"../kwp2000.ecuxml");
            // The nested providers are activated before this class builds its own list, so their
            // sensors are already in the registry when CreateSensor runs for the entries below.
            // The kwp2000 path starts with "../", while the bit file path has no directory part,
            // so the two files are looked up in different places.
            ecu.Activate(registry);
            // Parse errors from the nested providers are added to this provider's ErrorCount, so
            // callers see one total for the whole set.
            ErrorCount = ErrorCount + ecu.ErrorCount;

            // The second nested provider registers on the same registry as the first, after it and
            // before this class's own entries.
            ECUXMLSensorProvider ecubit = new ECUXMLSensorProvider(@"vaz-yanvar-bit.ecuxml");
            ecubit.Activate(registry);
            // Its error count is added in the same way as the first provider's, so ErrorCount ends
            // as this provider's own count plus both nested totals.
            ErrorCount = ErrorCount + ecubit.ErrorCount;

            // The list is rebuilt on every call. Each entry is a new object, so nothing is kept
            // between activations.
            List<ECUXMLParameterElement> parmsAll = GetAllParameterElements();

            foreach (var param in parmsAll)
            {
                // Sensors are created in list order, so an entry that refers to another by name
                // should come after the entry it refers to.
                CoreSensor sens = CreateSensor(param, registry);
                // CreateSensor returns null for a definition it cannot turn into a sensor. That
                // case goes to the else branch, so null is never passed to registry.Add.
                if (sens != null)
                {
                    // The sensor is added before its locales, so AddLocale always receives a
                    // sensor that is already in the registry.
                    registry.Add(sens);
                    // Many entries use the placeholder key "" with three nulls. For those,
                    // AddLocale is still called once, with an empty locale key and null texts.
                    // Entries with a "ru" key get one call for Russian.
                    foreach (var item in param.langs)
                    {
                        // The locale arrays are stored as { short name, long name, units }, but
                        // AddLocale takes units first, so the indexes are passed as 2, 0, 1.
                        registry.AddLocale(sens, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    // A definition that yields no sensor is logged and skipped, and its locale
                    // texts are not registered. Activation still goes on and the provider is still
                    // marked initialized.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: "+param.id);
                }

            }

            // This is set only after every entry has been tried. If an earlier step throws, the
            // flag stays false.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the definitions for one request and its readings. Core210D sends the raw request,
        /// and every entry with basenamedata = "Core210D" decodes bytes from that reply, so one
        /// request feeds all these readings.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // The list order is also the creation order in Activate. Keep Core210D first and
            // InjectorPulseCorrection ahead of LTFT1.
            List<ECUXMLParameterElement> ecuParameters = new List<ECUXMLParameterElement>();
            // One variable is reused for every entry. Each assignment makes a new object, so
            // reassigning it never changes an entry already added to the list.
            ECUXMLParameterElement param;

            // The request sensor. rawcommand is sent as-is, and command_length 2 matches its two
            // bytes.
            param = new ECUXMLParameterElement() { id = "Core210D", command = 0, mode = 0, rawcommand = "210D", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.00, offset = 0.00, bit = -1, bitwidth = -1 };
            // Core210D is the only entry with a rawcommand and a positive command_length. Every
            // entry that names it in basenamedata reads from the reply to this request.
            ecuParameters.Add(param);


            // Entries that reuse the reply have no request of their own, so they use
            // command_length -1. A locale key of "" with all nulls means no localized text is
            // given.
            param = new ECUXMLParameterElement()
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(8)-40",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            // Worked example: if get(8) returns 130, the eval gives 130 - 40 = 90 celsius. A
            // result of 0 gives -40, so the range starts below zero.
            ecuParameters.Add(param);


            // This entry sets no units, and its Russian locale has a null units slot. Worked
            // example: if get(9) returns 128, the result is 128 * 0.057421875 + 7.35 = 7.35 + 7.35
            // = 14.7.
            param = new ECUXMLParameterElement()
            {
                id = "Lambda",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(9)*0.057421875+7.35",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Соотношение воздух/топливо", "Соотношение воздух/топливо", null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // The value from get(11) is used with no scaling, and its units are given as percent.
            param = new ECUXMLParameterElement()
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(11)",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Worked example: if get(12) returns 20, the eval gives 20 * 40 = 800 rpm. So the
            // reading moves in steps of 40 rpm.
            param = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(12)*40",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // SSMxx and FSMxx below read neighbouring positions 16 and 17 with no scaling, and
            // both use the units text "шагов".
            param = new ECUXMLParameterElement()
            {
                id = "SSMxx",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(16)",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Жел.пол. Рхх", "Желаемое положение регулятора холостого хода (шагов)", null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "шагов",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // This entry pairs with SSMxx: the same form, read one position later.
            param = new ECUXMLParameterElement()
            {
                id = "FSMxx",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(17)",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Тек.пол. Рхх", "Текущее положение регулятора холостого хода (шагов)", null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "шагов",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Worked example: if get(18) returns 128, the result is (128 + 128) * 1000 / 256 =
            // 1000. If it returns 0, the result is 128 * 1000 / 256 = 500.
            param = new ECUXMLParameterElement()
            {
                id = "InjectorPulseCorrection",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "(get(18)+128)*1000/256",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Коэф.кор. впрыска", "Коэффициент коррекции времени впрыска", null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Derived from InjectorPulseCorrection through basename instead of from the raw reply,
            // using value, scale and offset in place of an eval.
            param = new ECUXMLParameterElement()
            {
                id = "LTFT1",
                command = 0,
                mode = 0,
                basename = "InjectorPulseCorrection",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 100 ",
                scale = 100.00,
                offset = -100.00,
                bit = -1,
                bitwidth = -1
            };
            // This entry reads InjectorPulseCorrection by basename, so it must be added after that
            // entry, as it is here. Its value string " 100 " keeps the spaces around the number.
            ecuParameters.Add(param);


            // to_signed is applied before the factor 0.5. Worked example: if to_signed returns -6,
            // the result is -3 degrees. If it returns 20, the result is 10 degrees.
            param = new ECUXMLParameterElement()
            {
                id = "TimingAdvance",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "to_signed(get(20))*0.5",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "degree",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // All the ADC entries share the factor 5/256. Worked example: if get(26) returns 128,
            // the result is 128 * 5 / 256 = 2.5 volts. If it returns 255, the result is just under
            // 5 volts.
            param = new ECUXMLParameterElement()
            {
                id = "ADC_MAF",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(26)*5/256",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // This entry and ControlModuleVoltage both read get(27). In real arithmetic, (2490 +
            // 681) / 681 * 5 / 256 is about 0.090945, which is the constant used by the next
            // entry. So if the value is 100, both give about 9.09 volts.
            param = new ECUXMLParameterElement()
            {
                id = "ADC_SystemVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(27)*(2490+681)/681*5/256",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // This is the same reading as ADC_SystemVoltage, with the divider and the 5/256 step
            // folded into one factor. Change both entries together if the formula changes.
            param = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(27)*0.090945",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Same 5/256 scaling as the other ADC entries, applied to position 29.
            param = new ECUXMLParameterElement()
            {
                id = "ADC_ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(29)*5/256",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Same 5/256 scaling as the other ADC entries, applied to position 30.
            param = new ECUXMLParameterElement()
            {
                id = "ADC_CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(30)*5/256",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Same 5/256 scaling as the other ADC entries. This is one of the ADC entries that has
            // a Russian locale.
            param = new ECUXMLParameterElement()
            {
                id = "ADC_IntakeAirTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(31)*5/256",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "АЦП ДТВ", "Напряжение с АЦП датчика температуры воздуха", null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Same 5/256 scaling as the other ADC entries, applied to position 32.
            param = new ECUXMLParameterElement()
            {
                id = "ADC_Oxygen_b1s1",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(32)*5/256",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // The value from get(35) is used with no scaling and given as kph.
            param = new ECUXMLParameterElement()
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(35)",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Worked example: if get(36) returns 85, the result is 85 * 10 = 850 rpm. So this
            // target moves in 10 rpm steps.
            param = new ECUXMLParameterElement()
            {
                id = "JRPMSxx",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(36)*10",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Уставка обор ХХ", "Желаемые обороты двигателя на холостом ходу", null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // The same -40 form as CoolantTemp, applied to position 37. For example, 60 gives 20
            // celsius.
            param = new ECUXMLParameterElement()
            {
                id = "IntakeAirTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get(37)-40",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // From here the entries use get_wordle instead of get, and their start positions step
            // by two: 43, 45, 47. Worked example: if get_wordle(43) returns 500, the result is 500
            // * 0.008 = 4 ms.
            param = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get_wordle(43)*0.008",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Worked example: if get_wordle(45) returns 95, the result is 95 * 0.1 = 9.5
            // kgperhour.
            param = new ECUXMLParameterElement()
            {
                id = "MAF",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get_wordle(45)*0.1",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kgperhour",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Worked example: if get_wordle(47) returns 600, the result is 600 / 6 = 100 mgpc. The
            // Russian long name holds an escaped backslash, so the stored text contains one
            // backslash.
            param = new ECUXMLParameterElement()
            {
                id = "CyclicAirflow",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get_wordle(47)/6",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Цикл.рас. воздуха", "Цикловой расход воздуха (мг\\такт)", null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mgpc",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Worked example: if get_wordle(53) returns 10000, the result is 10000 / 100 = 100
            // kPa.
            param = new ECUXMLParameterElement()
            {
                id = "IntakeManifoldPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                eval = "get_wordle(53)/100",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Unlike the other entries, this one uses basenameraw with the name Core, which is not
            // one of the entries built in this method. It has no eval. Instead it takes bit 3 of
            // the reply at replyoffset 1, and its units are given as bit.
            param = new ECUXMLParameterElement()
            {
                id = "FuelSystemStatus_Trim",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { [""] = new string[3] { null, null, null } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1.00,
                offset = 0.00,
                bit = 3,
                bitwidth = -1
            };
            ecuParameters.Add(param);




            // The Mode and Error entries have no eval, so each returns the value field's width of
            // raw reply starting at its replyoffset.
            param = new ECUXMLParameterElement()
            {
                id = "Mode1",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Слово режима работы 1", null, null } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            // Mode1 and Mode2 read replyoffset 0 and 1, one value-sized field each.
            ecuParameters.Add(param);


            // This entry is one position after Mode1 and otherwise the same.
            param = new ECUXMLParameterElement()
            {
                id = "Mode2",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Слово режима работы 2", null, null } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // The Error entries read replyoffset 3 to 6 in sequence. None of the entries in this
            // group reads replyoffset 2.
            param = new ECUXMLParameterElement()
            {
                id = "Error1",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Слово флагов текущих неисправностей 1", null, null } },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Same layout as Error1, one position later.
            param = new ECUXMLParameterElement()
            {
                id = "Error2",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Слово флагов текущих неисправностей 2", null, null } },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // Same layout as Error1, at replyoffset 5.
            param = new ECUXMLParameterElement()
            {
                id = "Error3",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Слово флагов текущих неисправностей 3", null, null } },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);


            // This is the last of the four Error entries, at replyoffset 6.
            param = new ECUXMLParameterElement()
            {
                id = "Error4",
                command = 0,
                mode = 0,
                basenamedata = "Core210D",
                langs = new Dictionary<string, string[]> { ["ru"] = new string[3] { "Слово флагов текущих неисправностей 4", null, null } },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.00,
                offset = 0.00,
                bit = -1,
                bitwidth = -1
            };
            ecuParameters.Add(param);




            // The list goes back in the order it was built, and Activate relies on that order when
            // it creates the sensors.
            return ecuParameters;
        }
    }
}
