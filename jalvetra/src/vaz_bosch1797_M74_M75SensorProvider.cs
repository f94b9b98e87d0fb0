/*
 * Registers the diagnostic readings of a VAZ Bosch 17.9.7 M74/M75 engine unit as sensors in a
 * SensorRegistry. Activate first loads and activates two other ecuxml-driven providers and adds
 * their error counts to this one's. It then builds a fixed list of parameter elements and turns
 * each into a CoreSensor through CreateSensor. Each sensor that is created is added to the
 * registry together with its per-language texts. Some elements carry a raw request string, and the
 * rest name such a request through basenameraw and locate their reading in its reply by offset,
 * optional bit index, scale and offset. The isInitialized flag allows Activate to complete only
 * once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Unlike the ECUXMLSensorProvider instances it creates in Activate, this provider defines its
    /// own parameters in code.
    /// </summary>
    public class vaz_bosch1797_M74_M75SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Holds the ecuxml file name string for this provider as a public constant; nothing in
        /// this class reads it.
        /// </summary>
        public const string NAME = "vaz-bosch1797-M74-M75.ecuxml";

        /// <summary>
        /// Set at the very end of Activate, after every parameter has been processed. If Activate
        /// throws partway through, the flag stays false, and a later call would run the whole
        /// registration again from the start.
        /// </summary>
        private bool isInitialized;
        /// <summary>
        /// The constructor only fills the descriptive properties inherited from the base class; no
        /// sensors exist until Activate is called with a registry.
        /// </summary>
        public vaz_bosch1797_M74_M75SensorProvider()
        {
            // Namespace is set on the base class before any sensor is created, so it is already in
            // place when CreateSensor runs in Activate.
            base.Namespace = "VAZ_Bosch1797";
            // Per-language descriptions keyed by language code; only the "en" entry carries
            // readable text.
            base.Description = new Dictionary<string, string>{ { "en", "VAZ Bosch 17.9.7 M74 M75" }, { "ru", "" } };
        }

        /// <summary>
        /// Registers the two companion providers first, then every element from
        /// GetAllParameterElements in list order. Sensors are added one at a time, so an element
        /// can refer by name to a sensor that appears earlier in the list and is already in the
        /// registry.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance is refused with a plain Exception rather than
            // registering every sensor again.
            if (isInitialized) throw new Exception("Can't do double init");

            // The kwp2000 definitions are loaded from a path relative to this provider's location
            // and activated into the same registry before any of this class's own sensors are
            // added.
            var kwp = new ECUXMLSensorProvider("../kwp2000.ecuxml");
            kwp.Activate(registry);
            // ErrorCount accumulates across all sources, so after Activate it covers the errors of
            // both sub-providers. Null sensors from this class's own list are logged below but are
            // not added to this count.
            ErrorCount += kwp.ErrorCount;

            // The IM-FAN definitions are activated second, after kwp2000 and before the local
            // list, into the same registry.
            var itfan = new ECUXMLSensorProvider("IM-FAN.ecuxml");
            itfan.Activate(registry);
            ErrorCount += itfan.ErrorCount;


            // The list is rebuilt on every call; GetAllParameterElements keeps no state between
            // calls.
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();
            foreach (ECUXMLParameterElement pe in parameters)
            {
                // CreateSensor receives the registry as well as the element, so names such as
                // basenameraw can be checked against sensors that are already registered. A null
                // result means the element produced no sensor.
                CoreSensor cs = CreateSensor(pe, registry);
                if (cs != null)
                {
                    // The sensor is registered before its locales, because AddLocale takes the
                    // registered sensor object as its first argument.
                    registry.Add(cs);
                    // AddLocale is called once for each entry in langs. Elements that declare one
                    // entry with an empty key and null texts still produce one call.
                    foreach (KeyValuePair<string, string[]> kvp in pe.langs)
                    {
                        // The text array is reordered on the way in. Index 2 is passed as the
                        // third argument, and indexes 0 and 1 as the fourth and fifth. For
                        // Misfire_1 this passes null, then the short Russian label, then the long
                        // one.
                        registry.AddLocale(cs, kvp.Key, kvp.Value[2], kvp.Value[0],kvp.Value[1]);
                    }
                }
                else
                {
                    // A failed element is logged by its id and skipped; the loop carries on with
                    // the next element, so one bad entry does not stop the others from
                    // registering.
                    Logger.error("ECUXMLSensorProvider", $"Sensor is null: {pe.id}");
                }
            }
            // The flag is reached only after the loop has finished without throwing.
            isInitialized = true;
        }
        /// <summary>
        /// Returns a new list of fixed parameter definitions in registration order. Every element
        /// sets command and mode to 0, text_len to 0 and command_length to -1. Entries that read
        /// whole values keep bit and bitwidth at -1. Only the two status flags at reply offset 55
        /// set a bit index.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Order matters. Core02 must come before the Misfire entries that name it, so that it
            // is already registered when Activate creates them.
            List<ECUXMLParameterElement> parameters = new List<ECUXMLParameterElement>();

            // VAZGroup sets neither rawcommand nor basenameraw nor langs, and it is the only
            // element here with scale 1.0 and no value or word string.
            ECUXMLParameterElement parameterElement = new ECUXMLParameterElement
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
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);
            
            // ResetECU and Reinitialisation carry only a raw request string, with scale 0 and
            // value "0", and no basenameraw or langs. They stand as plain request entries, not as
            // readings taken from a reply.
            parameterElement = new ECUXMLParameterElement
            {
                id = "ResetECU",
                command = 0,
                mode = 0,
                rawcommand = "1101",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Same shape as ResetECU, with a different rawcommand string.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Reinitialisation",
                command = 0,
                mode = 0,
                rawcommand = "1190",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);


            // The first reading taken from the reply named "Core", at offset 2. Its value string "
            // 1 " matches scale 1, so the reading is used unscaled. This is one of the entries
            // that supplies Russian texts, with the same string as both short and long label.
            parameterElement = new ECUXMLParameterElement
            {
                id = "SumErrors",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Количество ошибок", "Количество ошибок", null } }
                    },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                value = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
                        
// From here on, each entry's replyoffset grows through the Core reply. An entry with a word string
// is followed by one two offsets higher, and an entry with a value string by one a single offset
// higher. Keep to that pattern when inserting an entry.
parameters.Add(parameterElement);

            // Offset 3 of the Core reply, in volts. If CreateSensor applies raw × scale + offset,
            // a raw 140 gives 14.0 V.
            parameterElement = new ECUXMLParameterElement
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.1 ",
                scale = 0.1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // The first entry with a word string; the next entry starts two offsets later at 6.
            // Under raw × scale + offset, a raw 100 gives 100 × 0.75 − 48 = 27 °C, and a raw 0
            // gives −48 °C.
            parameterElement = new ECUXMLParameterElement
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                word = " 0.75 ",
                scale = 0.75,
                offset = -48,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A word entry at offset 6. Under raw × scale + offset with scale 0.25, a raw 3200
            // gives 800 rpm.
            parameterElement = new ECUXMLParameterElement
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 0.25 ",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A value entry at offset 8, followed by offset 9. With scale 1.25 a raw 80 gives 100
            // kph.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1.25 ",
                scale = 1.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Flagged signed, so the raw reading can stand for a negative advance. With scale 0.75
            // a raw 20 gives 15 degrees.
            parameterElement = new ECUXMLParameterElement
            {
                id = "TimingAdvance",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "degree",
                value = " 0.75 ",
                signed = true,
                scale = 0.75,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A word entry at offset 10. With scale 0.00634 a raw 500 gives about 3.17 ms.
            parameterElement = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "ms",
                word = " 0.00634 ",
                scale = 0.00634,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Offset 12. Under raw × scale + offset, a raw 4096 gives 4096 × 0.02441406 ≈ 100
            // percent.
            parameterElement = new ECUXMLParameterElement
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.02441406 ",
                scale = 0.02441406,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Offset 14. With scale 0.0015259, a raw 65535 gives about 100 percent, and a raw
            // 32768 gives about 50.
            parameterElement = new ECUXMLParameterElement
            {
                id = "PedalPosition",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0015259 ",
                scale = 0.0015259,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Offset 16. With scale 0.0234375, a raw 4267 gives about 100 percent.
            parameterElement = new ECUXMLParameterElement
            {
                id = "EngineLoad",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 16,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0234375 ",
                scale = 0.0234375,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Offset 18, the same scale of 0.1 as ControlModuleVoltage but read from a word. A raw
            // 150 gives 15.0 kg/h.
            parameterElement = new ECUXMLParameterElement
            {
                id = "MAF",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 18,
                text_len = 0,
                command_length = -1,
                units = "kgperhour",
                word = " 0.1 ",
                scale = 0.1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // The only Core entry here with both a fractional scale and a non-zero offset. Under
            // raw × scale + offset, a raw 128 gives 128 × 0.00390625 + 0.5 = 1.0, and a raw 0
            // gives 0.5.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Lambda",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Заданное значение коэфф лямбда", "Заданное значение коэффициента лямбда", null } }
                    },               
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                value = " 0.00390625 ",
                scale = 0.00390625,
                offset = 0.5,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Offset 21, a value entry. With scale 0.00502 a raw 100 gives 0.502 V.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s1",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 21,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.00502 ",
                scale = 0.00502,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Shares scale 0.00502 with the surrounding entries but declares units of ms instead
            // of volts.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s1_period",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 22,
                text_len = 0,
                command_length = -1,
                units = "ms",
                value = " 0.00502 ",
                scale = 0.00502,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Offset 23, laid out like Oxygen_b1s1. Offsets 21, 22 and 23 are consecutive value
            // entries.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s2",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 23,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.00502 ",
                scale = 0.00502,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A word entry at offset 24 with no units. With scale 0.0000305176 a raw 32768 gives
            // about 1.0.
            parameterElement = new ECUXMLParameterElement
            {
                id = "InjectorPulseCorrection",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Коэф.кор. впрыска", "Коэффициент коррекции времени впрыска", null } }
                    },               
                replyoffset = 24,
                text_len = 0,
                command_length = -1,
                word = " 0.0000305176 ",
                scale = 0.0000305176,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A value entry at offset 26. With scale 0.015625, a raw 64 gives 1.0.
            parameterElement = new ECUXMLParameterElement
            {
                id = "AltitudeCorrection",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Фактор выс. кор.", "Фактор высотной коррекции", null } }
                    },               
                replyoffset = 26,
                text_len = 0,
                command_length = -1,
                value = " 0.015625 ",
                scale = 0.015625,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A word entry at offset 27, flagged signed, with units of kg and scale 0.0004. A raw
            // 2500 gives 1.0 under raw × scale + offset.
            parameterElement = new ECUXMLParameterElement
            {
                id = "AltitudeCorrection",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Адап отклон расхода воздуха во впуск кол", "Адаптированное отклонение расхода воздуха во впускном коллекторе мимо дросселя", null } }
                    },               
                replyoffset = 27,
                text_len = 0,
                command_length = -1,
                units = "kg",
                word = " 0.0004 ",
                signed = true,
                scale = 0.0004,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A word entry at offset 29. The next entry starts at 32, not 31, so offset 31 is not
            // read by any entry in this list.
            parameterElement = new ECUXMLParameterElement
            {
                id = "LTFT1",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 29,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0000305176 ",
                scale = 0.0000305176,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A value entry at offset 32. With scale 0.00390625, a raw 256 would give 1.0 and a
            // raw 128 gives 0.5.
            parameterElement = new ECUXMLParameterElement
            {
                id = "AgingFactorCatalyst",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Фактор старения нейтрализатора", "Фактор старения нейтрализатора", null } }
                    },               
                replyoffset = 32,
                text_len = 0,
                command_length = -1,
                value = " 0.00390625 ",
                scale = 0.00390625,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A word entry at offset 33, followed by offset 35. With scale 0.00215 a raw 1000
            // gives 2.15 l/h.
            parameterElement = new ECUXMLParameterElement
            {
                id = "LitersPerHour",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 33,
                text_len = 0,
                command_length = -1,
                units = "lphour",
                word = " 0.00215 ",
                scale = 0.00215,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Same scale and offset as CoolantTemp, but read with a value string. A raw 100 gives
            // 27 °C here too.
            parameterElement = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 35,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.75 ",
                scale = 0.75,
                offset = -48,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

// A word entry at offset 36, in percent. With scale 0.001526 a raw 65535 gives about 100.
parameterElement = new ECUXMLParameterElement
            {
                id = "CoefficientCanisterBleed",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Коэф продувки адсорбера", "Коэффициент продувки адсорбера", null } }
                    },               
                replyoffset = 36,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.001526 ",
                scale = 0.001526,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Flagged signed, with no units. The scale 0.00006103515625 gives 1.0 for a raw 16384,
            // and a negative raw reading yields a negative result.
            parameterElement = new ECUXMLParameterElement
            {
                id = "ConcentrationOfAdsorber",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Концентрация топлива в адсорбере", "Концентрация топлива в адсорбере", null } }
                    },               
                replyoffset = 38,
                text_len = 0,
                command_length = -1,
                word = " 0.00006103515625 ",
                signed = true,
                scale = 0.00006103515625,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A signed value entry at offset 40. With scale 0.75, a raw −4 gives −3 degrees.
            parameterElement = new ECUXMLParameterElement
            {
                id = "DetUOZ",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "УОЗ при детонации", "Величина отскока УОЗ при детонации (°П.К.В)", null } }
                    },               
                replyoffset = 40,
                text_len = 0,
                command_length = -1,
                units = "degree",
                value = " 0.75 ",
                signed = true,
                scale = 0.75,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Scale 10 turns a single-offset reading into rpm: a raw 85 gives 850 rpm.
            parameterElement = new ECUXMLParameterElement
            {
                id = "JRPMSxx",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Жел. RPM ХХ", "Желаемые обороты двигателя на холостом ходу", null } }
                    },               
                replyoffset = 41,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                value = " 10 ",
                scale = 10,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A signed word entry at offset 42. Its scale of 0.0030519 is also used by
            // RegulationXXI and RegulationXXPD, so a raw 32767 gives about 100 percent in all
            // three.
            parameterElement = new ECUXMLParameterElement
            {
                id = "DifTorqueAdapted",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Разница крутящего момента от адаптированного крутящего момента", "Разница крутящего момента от адаптированного крутящего момента", null } }
                    },               
                replyoffset = 42,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0030519 ",
                signed = true,
                scale = 0.0030519,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A word entry at offset 44, in kg/h with scale 0.1, read the same way as MAF.
            parameterElement = new ECUXMLParameterElement
            {
                id = "AirLeakageThrottle",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Нормальная утечка воздуха через дроссель", "Нормальная утечка воздуха через дроссель", null } }
                    },               
                replyoffset = 44,
                text_len = 0,
                command_length = -1,
                units = "kgperhour",
                word = " 0.1 ",
                scale = 0.1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // The first of two signed word entries with identical scale, at offsets 46 and 48.
            parameterElement = new ECUXMLParameterElement
            {
                id = "RegulationXXI",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Потребность в моменте для регулирования ХХ: I-часть", "Потребность в моменте для регулирования ХХ: I-часть", null } }
                    },               
                replyoffset = 46,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0030519 ",
                signed = true,
                scale = 0.0030519,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Same layout as RegulationXXI, two offsets further on.
            parameterElement = new ECUXMLParameterElement
            {
                id = "RegulationXXPD",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Потребность в моменте для регулирования ХХ: PD-часть", "Потребность в моменте для регулирования ХХ: PD-часть", null } }
                    },               
                replyoffset = 48,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0030519 ",
                signed = true,
                scale = 0.0030519,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Same scale and offset as CoolantTemp, read as a value at offset 50. The next reading
            // jumps to offset 55.
            parameterElement = new ECUXMLParameterElement
            {
                id = "IntakeCoolantTemp",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "ТОЖ при пуске", "Температура охлаждающей жидкости при пуске", null } }
                    },               
                replyoffset = 50,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.75 ",
                scale = 0.75,
                offset = -48,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // The first of two single-bit readings that share offset 55. Bit 0 is chosen here and
            // bit 1 in DetonationStatus, with bitwidth left at -1.
            parameterElement = new ECUXMLParameterElement
            {
                id = "FuelSystemStatus_Trim",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null, null} }
                    },               
                replyoffset = 55,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Reads bit 1 of the same offset 55. Its langs entry puts text only at index 0, which
            // Activate passes as the fourth argument of AddLocale.
            parameterElement = new ECUXMLParameterElement
            {
                id = "DetonationStatus",
                command = 0,
                mode = 0,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { "Detonation detected", null, null} }
                    },               
                replyoffset = 55,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // A request entry, like ResetECU, with rawcommand "2102" and no langs. The entries
            // that follow name it through basenameraw, and it must stay ahead of them in the list.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Core02",
                command = 0,
                mode = 0,
                rawcommand = "2102",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            parameters.Add(parameterElement);

            // The first of four counters read from the Core02 reply, at offsets 34, 36, 38 and 40,
            // two apart, each as a word with scale 1 and an empty units string.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Misfire_1",
                command = 0,
                mode = 0,
                basenameraw = "Core02",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Счет. пропусков воспл. цил. 1", "Счетчик пропусков воспламенения по цилиндру 1", null } }
                    },               
                replyoffset = 34,
                text_len = 0,
                command_length = -1,
                units = "",
                word = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement
            {
                id = "Misfire_2",
                command = 0,
                mode = 0,
                basenameraw = "Core02",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Счет. пропусков воспл. цил. 2", "Счетчик пропусков воспламенения по цилиндру 2", null } }
                    },               
                replyoffset = 36,
                text_len = 0,
                command_length = -1,
                units = "",
                word = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement
            {
                id = "Misfire_3",
                command = 0,
                mode = 0,
                basenameraw = "Core02",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Счет. пропусков воспл. цил. 3", "Счетчик пропусков воспламенения по цилиндру 3", null } }
                    },               
                replyoffset = 38,
                text_len = 0,
                command_length = -1,
                units = "",
                word = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            parameterElement = new ECUXMLParameterElement
            {
                id = "Misfire_4",
                command = 0,
                mode = 0,
                basenameraw = "Core02",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Счет. пропусков воспл. цил. 4", "Счетчик пропусков воспламенения по цилиндру 4", null } }
                    },               
                replyoffset = 40,
                text_len = 0,
                command_length = -1,
                units = "",
                word = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // Read from offset 42 of the Core02 reply, right after the four counters, with the
            // same word layout and scale 1.
            parameterElement = new ECUXMLParameterElement
            {
                id = "Misfire_sum",
                command = 0,
                mode = 0,
                basenameraw = "Core02",
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Суммарный счетчик пропусков воспл.", "Суммарный счетчик пропусков воспламенения", null } }
                    },               
                replyoffset = 42,
                text_len = 0,
                command_length = -1,
                units = "",
                word = " 1 ",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            
            parameters.Add(parameterElement);

            // The caller receives the list in insertion order, and Activate registers the sensors
            // in that order.
            return parameters;
        }
    }
}
