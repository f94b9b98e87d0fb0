/*
 * Registers a fixed set of diagnostic sensors for one ECU namespace. The constructor sets the
 * namespace, the two request headers and a two-language description. Activate turns a hard-coded
 * list of parameter elements into sensors in the given registry. GetAllParameterElements builds
 * that list: a clear-DTC request, a MIL entry, a group entry, and two raw read requests, each
 * followed by the elements that name it in basenamedata and pick values out of its reply with an
 * eval expression. Activate runs once per instance, and the isInitialized flag rejects a second
 * call.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    // KIA_TPMS_by_ABS (ECU namespace "KIA_TPMS_by_ABS")
    public class KIA_TPMS_by_ABSSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "KIA_TPMS_by_ABS.ecuxml";
        /// <summary>
        /// Guards Activate against a second run on the same instance. It stays false until Activate
        /// has finished its whole loop.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Fills the base-class properties. Description maps the language codes "en" and "ru" to
        /// display text.
        /// </summary>
        public KIA_TPMS_by_ABSSensorProvider()
        {
            Namespace = "KIA_TPMS_by_ABS";
            StandardHeader = "7D1";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>
            {
                { "en", "KIA TPMS by ABS (Cerato BD)" },
                { "ru", "KIA TPMS через ABS (Cerato BD)" }
            };
        }

        /// <summary>
        /// For each element, CreateSensor from the base provider builds a sensor against the
        /// registry. A non-null sensor is added and then gets one locale entry per langs key. A
        /// null one is logged by id and skipped without stopping the loop. The flag is set only
        /// after the loop, so an exception partway through leaves it false.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            var elements = GetAllParameterElements();

            foreach (var element in elements)
            {
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var lang in element.langs)
                    {
                        // The langs array is passed out of order: index 2 first, then 0 and 1.
                        // Every array built in this file has null at index 2 and two Russian
                        // labels at 0 and 1, so for SetCount the call gets null, then the short
                        // label, then the long label.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Returns 29 elements, built fresh on each call. Every element uses command 0, mode 0,
        /// scale 1, offset 0, and bit and bitwidth -1. They differ in request string, data source,
        /// eval expression, units and Russian labels.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var elements = new List<ECUXMLParameterElement>();

            // --- ClearDTC ---
            var clearDtc = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FFFFFF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // ClearDTC carries only a raw request string, with no basenamedata, eval, units or
            // langs. Its command_length is -1, unlike the 3 used by the two data requests.
            elements.Add(clearDtc);

            // --- MIL ---
            var mil = new ECUXMLParameterElement
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "HyundaiTPMSMILSensor",
                rawcommand = "190208",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "CretaABS",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // MIL is the only element here that sets clazz and milgroup, naming a sensor class and
            // a MIL group alongside its raw request.
            elements.Add(mil);

            // --- HyundaiGroup ---
            var hyundaiGroup = new ECUXMLParameterElement
            {
                id = "HyundaiGroup",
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
            // HyundaiGroup has no raw request, basenamedata or eval, only the shared numeric
            // settings.
            elements.Add(hyundaiGroup);

            // --- Core22C104 ---
            var core22C104 = new ECUXMLParameterElement
            {
                id = "Core22C104",
                command = 0,
                mode = 0,
                rawcommand = "22C104",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // Core22C104 sends raw request "22C104" and is the data source for 23 elements,
            // TPMSStatus through the last OdometerForLatestSet cell, which all name it in
            // basenamedata. It is added to the list before all of them.
            elements.Add(core22C104);

            // --- TPMSStatus ---
            var tpmsStatus = new ECUXMLParameterElement
            {
                id = "TPMSStatus",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get(4)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Статус TPMS", "Статус TPMS", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // TPMSStatus and WarningIndex read single values with get() at offsets 4 and 5 of the
            // Core22C104 reply.
            elements.Add(tpmsStatus);

            // --- WarningIndex ---
            var warningIndex = new ECUXMLParameterElement
            {
                id = "WarningIndex",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get(5)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Индекс предупреждения", "Индекс предупреждения", null } }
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
            // WarningIndex is the only element with units "percent". The other derived elements
            // use "" or "km".
            elements.Add(warningIndex);

            // --- SetCount ---
            var setCount = new ECUXMLParameterElement
            {
                id = "SetCount",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_word(6)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Кол-во установок", "Количество установок", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // SetCount is the only element that uses get_word, at offset 6. The next offset any
            // element reads is 8.
            elements.Add(setCount);

            // --- OdometerForLatestDeflation ---
            var olas1 = new ECUXMLParameterElement
            {
                id = "OdometerForLatestDeflation",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(8)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Одометр при сдувании", "Одометр при сдувании", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // This is the first deflation odometer cell, read with get_dword(8) in km. The loop
            // below adds nine more at offsets 12 through 44, each 4 apart.
            elements.Add(olas1);

            // Дополнительные ячейки одометра
            var odoIndices1 = new[] { 12, 16, 20, 24, 28, 32, 36, 40, 44 };
            // Index i counts from 0, but the id and the Russian label use i + 1. So i = 0 reads
            // get_dword(12) as OdometerForLatestDeflation_1, and i = 8 reads get_dword(44) as
            // OdometerForLatestDeflation_9. The unsuffixed id above remains the cell at offset 8.
            for (int i = 0; i < odoIndices1.Length; i++)
            {
                var idx = odoIndices1[i];
                var olas = new ECUXMLParameterElement
                {
                    id = $"OdometerForLatestDeflation_{i + 1}",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core22C104",
                    eval = $"get_dword({idx})",
                    langs = new Dictionary<string, string[]>
                    {
                        { "ru", new[] { $"Одометр при сдувании {i + 1}", $"Одометр при сдувании {i + 1}", null } }
                    },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "km",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
                };
                elements.Add(olas);
            }

            // --- OdometerForLatestSet ---
            var ols1 = new ECUXMLParameterElement
            {
                id = "OdometerForLatestSet",
                command = 0,
                mode = 0,
                basenamedata = "Core22C104",
                eval = "get_dword(48)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Одометр при установке значения", "Одометр при установке значения", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // The set-odometer block mirrors the deflation block 40 offsets higher: 48 for the
            // unsuffixed cell, then 52 through 84 in the loop.
            elements.Add(ols1);

            // Дополнительные ячейки одометра установки
            var odoIndices2 = new[] { 52, 56, 60, 64, 68, 72, 76, 80, 84 };
            // Numbering follows the first loop: i = 0 gives OdometerForLatestSet_1 at
            // get_dword(52), and i = 8 gives OdometerForLatestSet_9 at get_dword(84).
            for (int i = 0; i < odoIndices2.Length; i++)
            {
                var idx = odoIndices2[i];
                var ols = new ECUXMLParameterElement
                {
                    id = $"OdometerForLatestSet_{i + 1}",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core22C104",
                    eval = $"get_dword({idx})",
                    langs = new Dictionary<string, string[]>
                    {
                        { "ru", new[] { $"Одометр при установке значения {i + 1}", $"Одометр при установке значения {i + 1}", null } }
                    },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "km",
                    scale = 1,
                    offset = 0,
                    bit = -1,
                    bitwidth = -1
                };
                elements.Add(ols);
            }

            // --- Core22F10B ---
            var core22F10B = new ECUXMLParameterElement
            {
                id = "Core22F10B",
                command = 0,
                mode = 0,
                rawcommand = "22F10B",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // This second raw request, 22F10B, uses the same command_length 3 and value "3" as
            // Core22C104. Only TireCodingVariant names it as basenamedata.
            elements.Add(core22F10B);

            // --- TireCodingVariant ---
            var tireCodingVariant = new ECUXMLParameterElement
            {
                id = "TireCodingVariant",
                command = 0,
                mode = 0,
                basenamedata = "Core22F10B",
                eval = "get(0)",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Вариант кодирования", "Вариант кодирования шин", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // TireCodingVariant reads get(0), the first offset of the Core22F10B reply, whereas
            // the Core22C104 elements start at offset 4.
            elements.Add(tireCodingVariant);

            // Activate creates and registers sensors in the order of this list.
            return elements;
        }
    }
}
