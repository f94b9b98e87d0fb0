/*
 * Registers diagnostic sensors for one ECU in two stages: sensors loaded from another ecuxml file,
 * then sensors built from parameter descriptions written in code. Activate first has an
 * ECUXMLSensorProvider load "Hyundai_Creta_ABS.ecuxml" into the shared registry and adds that
 * provider's error count to this one's. It then turns each element from GetAllParameterElements
 * into a sensor through the inherited CreateSensor, adding each sensor and its locale strings to
 * the same registry. The element list holds two raw-request elements, Core22C104 and Core22F10B,
 * and derived elements that name one of them in basenamedata and read a field of its reply with an
 * eval expression. Activate may run only once per instance; a second call throws.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace jalvetra
{
    /// <summary>
    /// Takes Namespace, the header fields, Description, ErrorCount and CreateSensor from
    /// BaseECUXMLSensorProvider, and supplies its own parameter set in code rather than reading it
    /// from a file.
    /// </summary>
    public class Hyundai_TPMS_by_ABSSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// The name this provider is known by; Activate loads a different file,
        /// "Hyundai_Creta_ABS.ecuxml", as its base.
        /// </summary>
        public const string NAME = "Hyundai_TPMS_by_ABS.ecuxml";

        /// <summary>
        /// Guards Activate against a second run on the same instance. It becomes true only after
        /// the whole registration loop finishes, so if anything throws part-way, the flag stays
        /// false.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Only sets the identity fields that the inherited code reads; no sensors exist until
        /// Activate is called.
        /// </summary>
        public Hyundai_TPMS_by_ABSSensorProvider() : base()
        {
            //Имя пространства! Сенсоры будут называться Hyundai_TPMS_by_ABS.$ObjectID
            this.Namespace = "Hyundai_TPMS_by_ABS";
            // StandardHeader and OBD2Header are stored as text on the base class; this file only
            // assigns them and never reads them.
            StandardHeader = "7D1";
            OBD2Header = "7E0";
            // Display names keyed by language code; both entries carry the same text.
            Description = new Dictionary<string, string>()
            {
                {"en", "Hyundai TPMS by ABS (Solaris2)"},
                {"ru", "Hyundai TPMS by ABS (Solaris2)"}
            };
        }

        /// <summary>
        /// Fills the registry in two passes. The sensors from the base file go in first, then one
        /// sensor per element of GetAllParameterElements, in list order, each followed by its
        /// locale entries.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Rejects a repeat call, since running again would call registry.Add once more for
            // every base-file sensor and every sensor from this list.
            if (this.isInitialized)
                throw new Exception("Can't do double init");

            // A separate provider instance reads the named file and registers its sensors in the
            // same registry before any sensor from the list below is created.
            ECUXMLSensorProvider base_provider = new ECUXMLSensorProvider("Hyundai_Creta_ABS.ecuxml");
            base_provider.Activate(registry);
            // Only the base provider's count is added here; the loop below logs a null sensor but
            // does not change ErrorCount itself.
            this.ErrorCount += base_provider.ErrorCount;

            // A fresh list is built on each call, so no element objects are shared between
            // provider instances.
            List<ECUXMLParameterElement> parameters = this.GetAllParameterElements();
            foreach (ECUXMLParameterElement element in parameters)
            {
                // When CreateSensor runs, the registry already holds the base-file sensors and
                // every sensor created from earlier elements in this list.
                CoreSensor sens = this.CreateSensor(element, registry);

                // A null result is only logged and the loop moves on, so one element that fails
                // does not stop the later ones from being registered.
                if (sens != null)
                {
                    registry.Add(sens);
                    // Each langs entry maps a language code to a three-string array.
                    foreach (KeyValuePair<string, string[]> lang in element.langs)
                    {
                        // The array is passed out of order, with index 2 first, then 0, then 1.
                        // For TPMSStatus's "ru" entry the arguments after the code are null,
                        // "Статус TPMS", "Статус TPMS".
                        registry.AddLocale(sens, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else {
                    // Logs under the "ECUXMLSensorProvider" tag with the element id appended, for
                    // example "Sensor is null: TPMSStatus".
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            // Set last, so the guard only trips after a complete run.
            this.isInitialized = true;
        }

        /// <summary>
        /// Builds the fixed list of 27 elements that Activate turns into sensors. Each raw-request
        /// element (rawcommand set, command_length 3) comes before the derived elements that name
        /// it in basenamedata. Derived elements keep command_length at -1 and give an eval
        /// expression instead. Every element here has scale 1.0, offset 0.0, and bit and bitwidth
        /// set to -1.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Activate walks this list front to back, so the order of the Add calls below is the
            // order of registration.
            List<ECUXMLParameterElement> parameters = new List<ECUXMLParameterElement>();

            // HyundaiGroup
            ECUXMLParameterElement parameter = new ECUXMLParameterElement
            {
                id = "HyundaiGroup",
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
            // The HyundaiGroup element above sets none of rawcommand, basenamedata or eval; it
            // carries only an id and the shared defaults.
            parameters.Add(parameter);

            // Core22C104
            parameter = new ECUXMLParameterElement
            {
                id = "Core22C104",
                command = 0,
                mode = 0,
                rawcommand = "22C104",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // Core22C104 is a raw request. Its command_length of 3 matches the six characters of
            // "22C104" read as three hex byte pairs. Every derived element from TPMSStatus through
            // OdometerForLatestSet_9 names it in basenamedata, so they all read from this one
            // reply.
            parameters.Add(parameter);

            // TPMSStatus
            parameter = new ECUXMLParameterElement
            {
                id = "TPMSStatus",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get(4)",
                langs = new Dictionary<string, string[]>{ { "ru", new string[]{ "Статус TPMS", "Статус TPMS", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // TPMSStatus reads position 4 of the Core22C104 reply with get(4), the position just
            // before WarningIndex at 5. Its "ru" array holds a short name and a long name, with
            // null as the third entry.
            parameters.Add(parameter);

            // WarningIndex
            parameter = new ECUXMLParameterElement
            {
                id = "WarningIndex",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get(5)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Индекс предупреждения", "Индекс предупреждения", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // Reads a single byte at offset 5 of the reply.
            parameters.Add(parameter);

            // SetCount
            parameter = new ECUXMLParameterElement
            {
                id = "SetCount",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_word(6)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Кол-во установок", "Количество установок", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // Two bytes starting at offset 6, directly after the WarningIndex byte at 5.
            parameters.Add(parameter);

            // OdometerForLatestDeflation
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestDeflation",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(8)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при сдувании", "Одометр при сдувании", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // Reads a dword at 8, the first position after SetCount's word at 6 and 7. The ten
            // OdometerForLatestDeflation entries use offsets 8 + 4k for k = 0 to 9, so _9 lands at
            // 8 + 36 = 44. Each is labelled in km.
            parameters.Add(parameter);

            // OdometerForLatestDeflation_1
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestDeflation_1",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(12)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при сдувании 1", "Одометр при сдувании 1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _1 reads at 12 = 8 + 4·1.
            parameters.Add(parameter);

            // OdometerForLatestDeflation_2
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestDeflation_2",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(16)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при сдувании 2", "Одометр при сдувании 2", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _2 reads at 16. Stepping by 4 keeps neighbouring dword reads from overlapping.
            parameters.Add(parameter);

            // OdometerForLatestDeflation_3
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestDeflation_3",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(20)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при сдувании 3", "Одометр при сдувании 3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _3 reads at 20 = 8 + 4·3.
            parameters.Add(parameter);

            // OdometerForLatestDeflation_4
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestDeflation_4",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(24)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при сдувании 4", "Одометр при сдувании 4", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _4 reads at 24. Each eval holds its own absolute offset, so changing one entry moves
            // none of the others.
            parameters.Add(parameter);

            // OdometerForLatestDeflation_5
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestDeflation_5",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(28)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при сдувании 5", "Одометр при сдувании 5", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _5 reads at 28 = 8 + 4·5.
            parameters.Add(parameter);

            // OdometerForLatestDeflation_6
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestDeflation_6",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(32)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при сдувании 6", "Одометр при сдувании 6", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _6 reads at 32.
            parameters.Add(parameter);

            // OdometerForLatestDeflation_7
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestDeflation_7",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(36)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при сдувании 7", "Одометр при сдувании 7", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _7 reads at 36 = 8 + 4·7.
            parameters.Add(parameter);

            // OdometerForLatestDeflation_8
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestDeflation_8",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(40)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при сдувании 8", "Одометр при сдувании 8", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _8 reads at 40.
            parameters.Add(parameter);

            // OdometerForLatestDeflation_9
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestDeflation_9",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(44)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при сдувании 9", "Одометр при сдувании 9", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _9 reads at 44, which ends the deflation run; its dword spans positions 44 to 47.
            parameters.Add(parameter);

            // OdometerForLatestSet
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestSet",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(48)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при установке значения", "Одометр при установке значения", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // OdometerForLatestSet starts at 48 = 44 + 4, right after the last deflation slot. The
            // ten set entries use offsets 48 + 4k for k = 0 to 9.
            parameters.Add(parameter);

            // OdometerForLatestSet_1
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestSet_1",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(52)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при установке значения 1", "Одометр при установке значения 1", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _1 reads at 52 = 48 + 4·1.
            parameters.Add(parameter);

            // OdometerForLatestSet_2
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestSet_2",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(56)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при установке значения 2", "Одометр при установке значения 2", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _2 reads at 56.
            parameters.Add(parameter);

            // OdometerForLatestSet_3
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestSet_3",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(60)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при установке значения 3", "Одометр при установке значения 3", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _3 reads at 60 = 48 + 4·3.
            parameters.Add(parameter);

            // OdometerForLatestSet_4
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestSet_4",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(64)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при установке значения 4", "Одометр при установке значения 4", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _4 reads at 64.
            parameters.Add(parameter);

            // OdometerForLatestSet_5
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestSet_5",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(68)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при установке значения 5", "Одометр при установке значения 5", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _5 reads at 68 = 48 + 4·5.
            parameters.Add(parameter);

            // OdometerForLatestSet_6
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestSet_6",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(72)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при установке значения 6", "Одометр при установке значения 6", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _6 reads at 72.
            parameters.Add(parameter);

            // OdometerForLatestSet_7
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestSet_7",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(76)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при установке значения 7", "Одометр при установке значения 7", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _7 reads at 76 = 48 + 4·7.
            parameters.Add(parameter);

            // OdometerForLatestSet_8
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestSet_8",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(80)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при установке значения 8", "Одометр при установке значения 8", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _8 reads at 80.
            parameters.Add(parameter);

            // OdometerForLatestSet_9
            parameter = new ECUXMLParameterElement
            {
                id = "OdometerForLatestSet_9",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(84)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Одометр при установке значения 9", "Одометр при установке значения 9", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // _9 reads at 48 + 36 = 84, spanning 84 to 87. This is the highest position any
            // element reads from the Core22C104 reply.
            parameters.Add(parameter);

            // Core22F10B
            parameter = new ECUXMLParameterElement
            {
                id = "Core22F10B",
                command = 0,
                mode = 0,
                rawcommand = "22F10B",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // Core22F10B is a second raw request shaped like Core22C104, with command_length 3 for
            // the six characters of "22F10B". Only TireCodingVariant names it in basenamedata.
            parameters.Add(parameter);

            // TireCodingVariant
            parameter = new ECUXMLParameterElement
            {
                id = "TireCodingVariant",
                command = 0,
                mode = 0,
                basenamedata = "Core22F10B",
                eval = "get(0)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Вариант кодирования", "Вариант кодирования шин", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1,
            };
            // TireCodingVariant reads position 0 of the Core22F10B reply. Unlike TPMSStatus, its
            // "ru" short name and long name differ.
            parameters.Add(parameter);

            // Returns 27 elements: HyundaiGroup, the two raw requests, TPMSStatus, WarningIndex,
            // SetCount, ten deflation odometers, ten set odometers and TireCodingVariant.
            return parameters;
        }
    }
}
