/*
 * Declares the sensors of one battery-management controller in code and registers them once with a
 * SensorRegistry. The constructor sets the namespace, the AT-command header strings and the
 * description that the base provider holds. Activate asks GetAllParameterElements for a freshly
 * built list of ECUXMLParameterElement records. It passes each record to the inherited
 * CreateSensor, then adds the resulting sensor and its locale strings to the registry. Most
 * records add no request of their own: they name Core2101 in basenamedata and compute their value
 * with an eval expression over that entry's reply.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using static jalvetra.Tools;

namespace jalvetra
{
    /// <summary>
    /// Adds to the base provider only the fixed declaration list and a one-shot Activate;
    /// CreateSensor and the Namespace, StandardHeader, OBD2Header and Description members come from
    /// BaseECUXMLSensorProvider.
    /// </summary>
    public class PHEV_BMUSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Nothing in this class reads this constant, and the declarations below are built in code
        /// rather than read from a file of this name.
        /// </summary>
        public const string NAME = "PHEV_BMU.ecuxml";

        /// <summary>
        /// Guards Activate against a second run on the same instance; it turns true only once every
        /// declaration has been handled.
        /// </summary>
        private bool isInitialized = false;

        public PHEV_BMUSensorProvider()
        {
            // Matches NAME without its .ecuxml suffix.
            Namespace = "PHEV_BMU";
            // ELM327 AT commands separated by semicolons: ATSH761 sets the header of outgoing
            // requests to 761, ATCRA762 accepts only replies from 762, and ATFCSH761 sets the
            // flow-control header used for multi-frame replies; 1092 is a further entry passed
            // along with them.
            StandardHeader = "ATSH761; ATCRA762; ATFCSH761; 1092;";
            // The same three ELM327 commands, aimed at the 7E0 request and 7E8 reply pair.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Description text keyed by language code.
            Description = new Dictionary<string, string> { { "en", "PHEV_BMU" }, { "ru", "" } };
        }

        /// <summary>
        /// A second call throws before touching the registry, so each provider instance registers
        /// its sensors at most once. Each sensor is added before its locales because AddLocale
        /// takes the sensor object itself.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            // A new list of new element objects is built on every call.
            List<ECUXMLParameterElement> sensorDecl = GetAllParameterElements();

            foreach (var cfg in sensorDecl)
            {
                // A null result means this declaration produced no sensor; it is logged and
                // skipped, and the loop goes on, so one bad entry does not stop the rest from
                // registering.
                var sensor = CreateSensor(cfg, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs entry maps a language code to three strings: [0] a short label,
                    // [1] a longer description and [2], which is null in every entry here.
                    // AddLocale receives them in the order [2], [0], [1].
                    foreach (var lang in cfg.langs)
                    {
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + cfg.id);
            }
            // Set only after the loop has finished, so the guard blocks later calls only after a
            // complete pass.
            isInitialized = true;
        }

        /// <summary>
        /// Entries are added in a fixed order. The first three have neither basenamedata nor eval.
        /// Core2101 is a raw request, and every entry after it reads from Core2101's reply. Every
        /// entry has the same replyoffset, text_len, scale, offset, bit and bitwidth values. Apart
        /// from Core2101, whose command_length is 2, every entry has a command_length of -1.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> nodes = new List<ECUXMLParameterElement>();

            // Sets only the shared fields: it has no rawcommand, eval, units or langs.
            var element = new ECUXMLParameterElement
            {
                id = "MitsubishiGroup",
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
            nodes.Add(element);

            // Sends the raw request 14FF00. It has no eval, so no value is derived from the reply
            // here.
            element = new ECUXMLParameterElement
            {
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
            nodes.Add(element);

            // The only entry that sets clazz, naming KWPMILSensor as the type to build. It also
            // sends the raw request 1800FF00 and carries milgroup "iMiEV".
            element = new ECUXMLParameterElement
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "iMiEV",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // The only raw data request in the list. Every later entry names it in basenamedata,
            // and it is placed before all of them.
            element = new ECUXMLParameterElement
            {
                id = "Core2101",
                command = 0,
                mode = 0,
                rawcommand = "2101",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // SoC scales the value from get(0): 110 gives 110*0.5-5 = 50 percent, and 0 gives -5.
            element = new ECUXMLParameterElement
            {
                id = "SoC",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(0)*0.5-5",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Заряд (управл.)", "Зарядное состояние (управление) BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Uses the same formula as SoC but reads offset 1, so a get(1) of 200 gives 95
            // percent.
            element = new ECUXMLParameterElement
            {
                id = "BMU_ChargeStateDisplay",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(1)*0.5-5",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Заряд (индикация)", "Зарядное состояние (индикация) BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Multiplies by 0.1, so a get_word(8) of 3600 gives 360 v.
            element = new ECUXMLParameterElement
            {
                id = "BMU_VoltageTotal",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(8)*0.1",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Общее напряжение", "Общее напряжение батареи BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Multiplies by 0.1, so a get_word(27) of 450 gives 45 Ah.
            element = new ECUXMLParameterElement
            {
                id = "BMU_BatteryCurrentCapacity",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(27)*0.1",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Текущий объем", "Текущий объем батареи BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Ah",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Reads the same offset 27 as BMU_BatteryCurrentCapacity but scales it by 0.20833 and
            // labels it percent, so 450 gives 93.7485.
            element = new ECUXMLParameterElement
            {
                id = "BMU_BatteryCurrentCapacityPercent",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(27)*0.20833",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Текущий объем %", "Текущий объем батареи % BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Scales offset 29 the same way as offset 27: 380 gives 38 Ah.
            element = new ECUXMLParameterElement
            {
                id = "BMU_BatteryRemainingCapacity",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(29)*0.1",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Остаточный объем", "Остаточный объем батареи BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Ah",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Divides the value from get_word(2) by 1000 and reports it in v. The matching ID
            // sensor reads get(4).
            element = new ECUXMLParameterElement
            {
                id = "BMU_MaxVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(2)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Макс. напряжение", "Максимальное напряжение элемента батареи", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // The ID sensors have empty units and an eval with no arithmetic, so the value read at
            // the offset is reported as it stands.
            element = new ECUXMLParameterElement
            {
                id = "BMU_MaxVoltageID",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(4)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "ID бат. с макс. напр.", "ID батареи с максимальным напряжением", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Counterpart of BMU_MaxVoltage. It reads get_word(5) divided by 1000, and its ID
            // sensor reads get(7).
            element = new ECUXMLParameterElement
            {
                id = "BMU_MinVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(5)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Мин. напряжение", "Минимальное напряжение элемента батареи", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "BMU_MinVoltageID",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(7)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "ID бат. с мин. напр.", "ID батареи с минимальным напряжением", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Subtracts 50: a get(10) of 75 gives 25 celsius, and 0 gives -50.
            element = new ECUXMLParameterElement
            {
                id = "BMU_MaxTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(10)-50",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Макс. температура", "Максимальная температура модуля", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Raw value from offset 11, paired with BMU_MaxTemp.
            element = new ECUXMLParameterElement
            {
                id = "BMU_MaxTempID",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(11)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "ID бат. с макс. темп.", "ID батареи с максимальной температурой", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Same minus-50 formula as BMU_MaxTemp, on offset 12: 40 gives -10 celsius.
            element = new ECUXMLParameterElement
            {
                id = "BMU_MinTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(12)-50",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Мин. температура", "Минимальная температура модуля", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Raw value from offset 13, paired with BMU_MinTemp.
            element = new ECUXMLParameterElement
            {
                id = "BMU_MinTempID",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(13)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "ID бат. с мин. темп.", "ID батареи с минимальной температурой", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);


            // Subtracts 400, so the sign follows the value's side of 400: 450 gives 50 A, 400
            // gives 0 and 350 gives -50. Unlike its neighbours, this id has no BMU_ prefix.
            element = new ECUXMLParameterElement
            {
                id = "BatteryCurrent",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(14)-400",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Ток батареи BMU", "Ток батареи BMU", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "A",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            

            // Reports get(24) unscaled, in units of cell.
            element = new ECUXMLParameterElement
            {
                id = "BMU_CellNumberSpecification",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(24)",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Ячеек", "Указание числа ячеек", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "cell",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Multiplies by 0.1: a get(25) of 35 gives 3.5 mohm. BMU_InternalResistanceMin applies
            // the same scale to offset 26.
            element = new ECUXMLParameterElement
            {
                id = "BMU_InternalResistanceMax",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(25)*0.1",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Макс. внут. сопр.", "Максимальное внутреннее сопротивление", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mohm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Reads offset 26 with the same 0.1 scale as the max entry at 25.
            element = new ECUXMLParameterElement
            {
                id = "BMU_InternalResistanceMin",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(26)*0.1",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Мин. внут. сопр.", "Минимальное внутреннее сопротивление", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mohm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Multiplies by 0.25: a get(31) of 200 gives 50 kw. BMU_MaxСapacityOut applies the
            // same scale to offset 32.
            element = new ECUXMLParameterElement
            {
                id = "BMU_MaxСapacityIn",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(31)*0.25",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Макс. вх. мощн.", "Максимальная входная мощность батареи", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kw",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Reads offset 32 with the same 0.25 scale as the input entry at 31.
            element = new ECUXMLParameterElement
            {
                id = "BMU_MaxСapacityOut",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(32)*0.25",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Макс. вых. мощн.", "Максимальная выходная мощность батареи", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kw",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Divides the value from get_word(33) by 1000 and reports it in v.
            element = new ECUXMLParameterElement
            {
                id = "BMU_VoltageDifMAX",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(33)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Разница напр. макс", "Разница напряжения максимальная", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // Offset 48 is the highest offset any entry here reads from the Core2101 reply.
            element = new ECUXMLParameterElement
            {
                id = "BMU_AverageVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get_word(48)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Сред. напряжение", "Среднее напряжение элемента батареи", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "v",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            nodes.Add(element);

            // The caller gets a new list each time; Activate walks it in this order.
            return nodes;
        }
    }
}
