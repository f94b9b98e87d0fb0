/*
 * Supplies the sensor definitions for an ECU that the constructor describes as VAZ Январь 7.2
 * Euro2. Activate first loads three ECUXML files through ECUXMLSensorProvider into the shared
 * registry and adds their error counts to ErrorCount. It then turns a hard-coded list of
 * ECUXMLParameterElement entries into sensors through the inherited CreateSensor, registering each
 * sensor and its locale strings. Each entry either carries a rawcommand of its own or names
 * another sensor through basenameraw or basename plus a replyoffset. The list order therefore
 * matters, and the isInitialized flag lets Activate finish only once per instance.
 */
using System;

namespace jalvetra
{
    using System.Collections.Generic;
    using SensorID = System.String;

    /// <summary>
    /// Derives from BaseECUXMLSensorProvider, which supplies the Namespace, Description, ErrorCount
    /// and CreateSensor used here. Unlike ECUXMLSensorProvider, it takes no file path and defines
    /// its own parameters in code.
    /// </summary>
    public class vaz_yanvarSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public identifier string for this provider. Activate never reads it; the in-code entries
        /// come from GetAllParameterElements instead.
        /// </summary>
        public const string NAME = "vaz-yanvar.ecuxml";
        /// <summary>
        /// Set only on the last line of Activate, after every entry has been processed. If Activate
        /// throws before that line, the flag stays false.
        /// </summary>
        private bool isInitialized = false;

        public vaz_yanvarSensorProvider()
        {
            // Namespace and Description are inherited members. Only the en text is filled; the ru
            // description is an empty string.
            Namespace = "VAZ_Yanvar72";
            Description = new Dictionary<string, string>()
            {
                { "en", "VAZ Январь 7.2 Euro2" },
                { "ru", "" },
            };            
        }

        /// <summary>
        /// Loads the three sub-files first and then registers the in-code entries, all into the
        /// same registry instance. Sensors from the files and from earlier list entries are
        /// therefore already registered by the time later entries are created.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // The check runs before any file is loaded, so a second call on an initialised
            // instance adds nothing to the registry and leaves ErrorCount as it was.
            if (isInitialized)
                throw new Exception("Can't do double init");
            // The first path climbs one directory with .., while the other two paths are bare file
            // names with no directory part.
            ECUXMLSensorProvider kwp2000 = new ECUXMLSensorProvider("../kwp2000.ecuxml");
            kwp2000.Activate(registry);
            // The count is added rather than assigned, so after Activate ErrorCount holds its
            // earlier value plus the errors of all three files.
            ErrorCount += kwp2000.ErrorCount;

            ECUXMLSensorProvider yanvar_bit = new ECUXMLSensorProvider("vaz-yanvar-bit.ecuxml");
            yanvar_bit.Activate(registry);
            ErrorCount += yanvar_bit.ErrorCount;

            ECUXMLSensorProvider impulse_fan = new ECUXMLSensorProvider("IM-FAN.ecuxml");
            impulse_fan.Activate(registry);
            ErrorCount += impulse_fan.ErrorCount;

            // The list is built fresh here and processed strictly in insertion order.
            List<ECUXMLParameterElement> list = GetAllParameterElements();
            foreach (ECUXMLParameterElement p in list)
            {
                // CreateSensor receives the registry, and each sensor is added before the next
                // entry is built. Dependent entries such as AFR (basename Lambda), LTFT1 (basename
                // InjectorPulseCorrection) and the Misfire counters (basenameraw Core04) are
                // therefore placed after the entries they name.
                CoreSensor cs = CreateSensor(p, registry);
                if (cs != null)
                {
                    registry.Add(cs);
                    // Entries declared with new string[3] under key "" produce one AddLocale call
                    // with language "" and three null strings.
                    foreach (KeyValuePair<string, string[]> kvp in p.langs)
                    {
                        // The array order is not the argument order. Element 2 goes first and
                        // elements 0 and 1 follow, so for RPMXX the call is AddLocale(cs, "ru",
                        // null, "Обороты ХХ", "Обороты ХХ (Об/мин)").
                        registry.AddLocale(cs, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged under the ECUXMLSensorProvider tag and skipped with
                    // no locale added, and the loop continues. ErrorCount is not increased for it.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list on each call. Every entry sets command and mode to 0 and
        /// command_length to -1. bit and bitwidth stay at -1 except in the bit entries further
        /// down, which set only bit.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement p;
            // ResetECU and Reinitialisation carry only a rawcommand, with scale 0, value "0" and
            // no basename or langs. They differ from each other only in id and rawcommand.
            p = new ECUXMLParameterElement { id = "ResetECU", command=0, mode=0, rawcommand="1101", replyoffset=0, text_len=0
                , command_length=-1, value="0", scale=0, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "Reinitialisation", command=0, mode=0, rawcommand="1190", replyoffset=0, text_len=0
                , command_length=-1, value="0", scale=0, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            // The first data entry. It reads at replyoffset 10 of the Core sensor, and the entries
            // after it use offsets 11 to 23 one byte apart, in list order.
            p = new ECUXMLParameterElement { id = "CoolantTemp", command=0, mode=0, replyoffset=10, text_len=0, command_length=-1, 
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "", new string[3] }},
                units="celsius", value=" 1 ", scale=1, offset=-40, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "Lambda", command=0, mode=0, replyoffset=11, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "", new string[3] }},
                value=" 0.0078125 ", scale=0.0078125, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            // AFR keeps replyoffset 0 and names Lambda through basename rather than basenameraw,
            // so it builds on the Lambda entry above it. Its scale 14.7 replaces Lambda's
            // 0.0078125.
            p = new ECUXMLParameterElement { id = "AFR", command=0, mode=0, replyoffset=0, text_len=0, command_length=-1,
                basename = "Lambda", langs = new Dictionary<string, string[]>() {{ "", new string[3] }},
                value=" 14.7 ", scale=14.7, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "ThrottlePosition", command=0, mode=0, replyoffset=12, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "", new string[3] }},
                units="percent", value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "RPM", command=0, mode=0, replyoffset=13, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "", new string[3] }},
                units="rpm", value=" 40 ", scale=40, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            // From here, some entries carry real Russian labels as a {short, long, null} array
            // instead of the empty three-slot placeholder.
            p = new ECUXMLParameterElement { id = "RPMXX", command=0, mode=0, replyoffset=14, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Обороты ХХ", "Обороты ХХ (Об/мин)", null} }},
                units="rpm", value=" 10 ", scale=10, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "SSMxx", command=0, mode=0, replyoffset=15, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Жел. пол. Рхх", "Желаемое положение регулятора холостого хода (шагов)", null} }},
                units="шагов", value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "FSMxx", command=0, mode=0, replyoffset=16, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Тек. пол. Рхх", "Текущее положение регулятора холостого хода (шагов)", null} }},
                units="шагов", value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            // This is the only byte entry here with a non-zero fractional offset (0.5). LTFT1
            // below is derived from it.
            p = new ECUXMLParameterElement { id = "InjectorPulseCorrection", command=0, mode=0, replyoffset=17, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Коэф.кор. впрыска", "Коэффициент коррекции времени впрыска", null} }},
                value=" 0.00390625 ", scale=0.00390625, offset=0.5, bit=-1, bitwidth=-1
            };
            list.Add(p);
            // Derived from InjectorPulseCorrection through basename with scale 100 and offset
            // -100. Its langs key is "ru", but all three strings are null.
            p = new ECUXMLParameterElement { id = "LTFT1", command=0, mode=0, replyoffset=0, text_len=0, command_length=-1,
                basename = "InjectorPulseCorrection", langs = new Dictionary<string, string[]>() {{ "ru", new string[3] }},
                units="percent", value=" 100 ", scale=100, offset=-100, bit=-1, bitwidth=-1
            };
            list.Add(p);
            // TimingAdvance is the only entry in the list with signed set to true; every other
            // entry leaves signed at its default.
            p = new ECUXMLParameterElement { id = "TimingAdvance", command=0, mode=0, replyoffset=18, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "", new string[3] }},
                units="degree", value=" 0.5 ", signed=true, scale=0.5, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "Speed", command=0, mode=0, replyoffset=19, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "", new string[3] }},
                units="kph", value=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "ControlModuleVoltage", command=0, mode=0, replyoffset=20, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "", new string[3] }},
                units="volts", value=" 0.05 ", scale=0.05, offset=5.2, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "JRPMSxx", command=0, mode=0, replyoffset=21, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Жел. RPM ХХ", "Желаемые обороты двигателя на холостом ходу", null} }},
                units="rpm", value=" 10 ", scale=10, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "Oxygen_b1s1", command=0, mode=0, replyoffset=22, text_len=0, command_length=-1, 
                basenameraw="Core", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Напряжение на ДК", "Напряжение на датчике кислорода (В)", null} }},
                units="volts", value=" 0.0048828125 ", scale=0.0048828125, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            // The status byte at offset 23 gets a short ru label only; its long name and the third
            // slot are null.
            p = new ECUXMLParameterElement { id = "Oxygen_b1s1Status", command=0, mode=0, replyoffset=23, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() { { "ru", new string[] {"Состояние датчика кислорода", null, null} }}, 
                value="1", scale=1, offset=0, bit=-1, bitwidth=-1, 
            };
            list.Add(p);
            // Oxygen_b1s1Status.0 and .1 read the status entry through basename and select bit 0
            // and bit 1. Their bitwidth stays -1.
            p = new ECUXMLParameterElement { id = "Oxygen_b1s1Status.0", command=0, mode=0, replyoffset=0, text_len=0, command_length=-1,
                basename = "Oxygen_b1s1Status", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Готовность ДК", "Флаг готовности датчика кислорода", null} }},
                value="1", scale=1, offset=0, bit=0, bitwidth=-1, 
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "Oxygen_b1s1Status.1", command=0, mode=0, replyoffset=0, text_len=0, command_length=-1,
                basename = "Oxygen_b1s1Status", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Разрешение нагрева ДК", "Флаг разрешения нагрева датчика кислорода", null} }},
                value="1", scale=1, offset=0, bit=1, bitwidth=-1, 
            };
            list.Add(p);
            // From here to FuelEconomy, entries use wordle instead of value, and their
            // replyoffsets advance by two: 24, 26, 28, 30, 32.
            p = new ECUXMLParameterElement { id = "InjectorPulseWidth", command=0, mode=0, replyoffset=24, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "", new string[3] }},
                units="ms", wordle=" 0.008 ", scale=0.008, offset=0, bit=-1, bitwidth=-1, 
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "MAF", command=0, mode=0, replyoffset=26, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "", new string[3] }},
                units="kgperhour", wordle=" 0.1 ", scale=0.1, offset=0, bit=-1, bitwidth=-1, 
            };
            list.Add(p);
            // In this entry's ru labels, the shorter text is in slot 1 and the longer in slot 0,
            // the reverse of entries like RPMXX.
            p = new ECUXMLParameterElement { id = "CyclicAirflow", command=0, mode=0, replyoffset=28, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Цикловой расход воздуха", "Цикл. расход воздуха", null} }},
                units="mgpc", wordle=" 0.16666667 ", scale=0.16666667, offset=0, bit=-1, bitwidth=-1, 
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "LitersPerHour", command=0, mode=0, replyoffset=30, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "", new string[3] }},
                units="lphour", wordle=" 0.02 ", scale=0.02, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "FuelEconomy", command=0, mode=0, replyoffset=32, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() { { "ru", new string[] {"Путевой расход топлива", "Путевой расход топлива (л\\100км)", null}} }, 
                units="lph", wordle=" 0.0078125 ", scale=0.0078125, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            // IntakeAirTemp sits at offset 36 with the same scale 1 and offset -40 as CoolantTemp.
            // No entry in the list uses offsets 34 or 35.
            p = new ECUXMLParameterElement { id = "IntakeAirTemp", command=0, mode=0, replyoffset=36, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() {{ "", new string[3] }},
                units="celsius", value=" 1 ", scale=1, offset=-40, bit=-1, bitwidth=-1
            };
            list.Add(p);
            // The only Core entry that selects a single bit: bit 3 of replyoffset 4, which lies
            // before the 10 to 36 range used by the other Core entries.
            p = new ECUXMLParameterElement { id = "FuelSystemStatus_Trim", command=0, mode=0, replyoffset=4, text_len=0, command_length=-1,
                basenameraw = "Core", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, 
                units="bit", value="1", scale=1, offset=0, bit=3, bitwidth=-1
            };
            list.Add(p);

            //2103
            p = new ECUXMLParameterElement { id = "ADC_Detonation", command=0, mode=0, replyoffset=2, text_len=0, command_length=-1,
                basenameraw = "Core2103", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, 
                units="volts", value=" 0.01953125 ", scale=0.01953125, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "ADC_CoolantTemp", command=0, mode=0, replyoffset=3, text_len=0, command_length=-1,
                basenameraw = "Core2103", langs = new Dictionary<string, string[]>() { { "", new string[3] } },
                units="volts", value=" 0.01953125 ", scale=0.01953125, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "ADC_MAF", command=0, mode=0, replyoffset=4, text_len=0, command_length=-1,
                basenameraw = "Core2103", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, 
                units="volts", value=" 0.01953125 ", scale=0.01953125, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            // From here the value strings have no surrounding spaces, unlike the padded strings
            // above, but they still repeat the scale number.
            p = new ECUXMLParameterElement { id = "ADC_SystemVoltage", command=0, mode=0, replyoffset=5, text_len=0, command_length=-1,
                basenameraw = "Core2103", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, 
                units="volts", value="0.090907", scale=0.090907, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "ADC_Oxygen_b1s1", command=0, mode=0, replyoffset=6, text_len=0, command_length=-1,
                basenameraw = "Core2103", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, 
                units="volts", value="0.0195312", scale=0.0195312, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "ADC_ThrottlePosition", command=0, mode=0, replyoffset=7, text_len=0, command_length=-1,
                basenameraw = "Core2103", langs = new Dictionary<string, string[]>() { { "", new string[3] } }, 
                units="volts", value="0.0195312", scale=0.0195312, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            //2104
            p = new ECUXMLParameterElement { id = "Core04", command=0, mode=0, rawcommand="2104", replyoffset=0, text_len=0
                , command_length=-1, value="0", scale=0, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            // The list follows replyoffset order (18, 20, 22, 24), not cylinder number, so
            // cylinders appear as 2, 4, 3, 1. Each counter uses wordle with scale 1 and empty
            // units.
            p = new ECUXMLParameterElement { id = "Misfire_2", command=0, mode=0, replyoffset=18, text_len=0, command_length=-1,
                basenameraw = "Core04", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Счет. пропусков воспл. цил. 2", "Счетчик пропусков воспламенения по цилиндру 2", null} }},
                units="", wordle=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "Misfire_4", command=0, mode=0, replyoffset=20, text_len=0, command_length=-1,
                basenameraw = "Core04", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Счет. пропусков воспл. цил. 4", "Счетчик пропусков воспламенения по цилиндру 4", null} }},
                units="", wordle=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "Misfire_3", command=0, mode=0, replyoffset=22, text_len=0, command_length=-1,
                basenameraw = "Core04", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Счет. пропусков воспл. цил. 3", "Счетчик пропусков воспламенения по цилиндру 3", null} }},
                units="", wordle=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            p = new ECUXMLParameterElement { id = "Misfire_1", command=0, mode=0, replyoffset=24, text_len=0, command_length=-1,
                basenameraw = "Core04", langs = new Dictionary<string, string[]>() {{ "ru", new string[] {"Счет. пропусков воспл. цил. 1", "Счетчик пропусков воспламенения по цилиндру 1", null} }},
                units="", wordle=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            //1A9A
            p = new ECUXMLParameterElement { id = "ECUIdentifier", command=0, mode=0, rawcommand="1A9A", is_text=true, replyoffset=0, text_len=0, command_length=-1,
                scale=1, offset=0, bit=-1, bitwidth=-1
            };
            list.Add(p);
            // The returned list has no duplicate ids, and its order is the order in which Activate
            // creates and registers the sensors.
            return list;
        }
    }
}
