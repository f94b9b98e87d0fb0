/*
 * Builds a fixed catalogue of battery-module sensors and hands it to a SensorRegistry. The
 * constructor fills the inherited Namespace, StandardHeader and Description. Activate asks
 * GetAllParameterElements for a freshly built list of ECUXMLParameterElement records, turns each
 * one into a CoreSensor through the inherited CreateSensor, then registers it and attaches its
 * translated labels. Four request entries carry a rawcommand and command_length 2. Most other
 * entries point back at one of those requests through basenamedata and compute their value with an
 * eval expression over that reply. A given instance can be activated only once, because a second
 * call throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {

    /// <summary>
    /// Sensor provider whose catalogue is written out in code inside GetAllParameterElements. The
    /// only state each instance keeps is the isInitialized flag.
    /// </summary>
    public class MinicabMiEV_BMUSensorProvider : BaseECUXMLSensorProvider {
        /// <summary>
        /// Public constant in the .ecuxml naming form. It is the same for every instance and does
        /// not depend on anything the constructor sets.
        /// </summary>
        public const string NAME = "MinicabMiEV_BMU.ecuxml";

        /// <summary>
        /// Set to true only at the end of Activate and checked at its start, so each instance
        /// registers its sensors at most once. The assignment comes after the loop, so an exception
        /// from CreateSensor, Add or AddLocale leaves the flag false.
        /// </summary>
        bool isInitialized = false;

        /// <summary>
        /// Only sets inherited properties. No records or sensors are created here; that work waits
        /// until Activate.
        /// </summary>
        public MinicabMiEV_BMUSensorProvider() {
            // Inherited property. Its value is the same text as the English Description entry
            // below.
            Namespace = "MinicabMiEV_BMU";
            // One string of semicolon-separated commands. The AT entries follow the ELM327 command
            // set: ATSH sets the transmit header to 761, ATCRA limits received frames to 762, and
            // ATFCSH sets the flow-control header to 761.
            StandardHeader = "ATSH761; ATCRA762; ATFCSH761; 1092;";
            // Keyed by language code, with one entry for en and one for ru.
            Description = new Dictionary<string, string>() {
                {"en", "MinicabMiEV_BMU"},
                {"ru", ""}
            };
        }

        /// <summary>
        /// Builds the catalogue, converts each record with the inherited CreateSensor, and
        /// registers every non-null result together with its translations in the given registry. A
        /// record that converts to null is logged by id and skipped, so the remaining records are
        /// still processed.
        /// </summary>
        public override void Activate(SensorRegistry registry) {
            // Guard against a second activation. Without it, every record would be converted and
            // added to the registry a second time.
            if (isInitialized) {
                throw new Exception("Can't do double init");
            }
            // A new list is built on every call, so no record object is shared between two
            // activations.
            List<ECUXMLParameterElement> all = GetAllParameterElements();
            foreach (ECUXMLParameterElement xmlSensor in all) {
                // The registry is passed along with the record. A null return is the only failure
                // this loop checks for; exceptions propagate out of Activate.
                CoreSensor sensor = CreateSensor(xmlSensor, registry);
                if (sensor != null) {
                    // The sensor is added before any of its locales, so AddLocale always receives
                    // a sensor already placed in the registry.
                    registry.Add(sensor);
                    // langs maps a language code to a three-element array. In this catalogue only
                    // ru appears, with a short label, a long label and a null third element.
                    foreach (KeyValuePair<string, string[]> entry in xmlSensor.langs) {
                        // The array order differs from the argument order: element 2 goes first,
                        // then element 0, then element 1. For BMU_VoltageTotal the call receives
                        // null, then Общее напряжение, then Общее напряжение батареи BMU.
                        registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                } else {
                    // Failure path: the record id goes to the error log under the
                    // ECUXMLSensorProvider tag, and the loop continues with the next record.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + xmlSensor.id);
                }
            }
            // Reached only when every record has been handled without an exception.
            isInitialized = true;
        }

        /// <summary>
        /// Returns the catalogue in a fixed order: two general entries, the MIL entry, the 3304
        /// request with its derived status, the 3104 start entry, the 2101 request with 23 summary
        /// values, the 2103 request with 66 module temperatures, and the 2102 request with 88 cell
        /// voltages. Every record keeps command and mode at 0, scale 1.0, offset 0.0, and bit and
        /// bitwidth at -1, so all unit arithmetic sits in the eval strings.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements() {
            List< ECUXMLParameterElement> ret = new List<ECUXMLParameterElement>();
			// One variable is reused for every record. Each object initialiser replaces it only
			// after the previous record has been added to ret, so no entry overwrites another.
			ECUXMLParameterElement param;
				// Carries only an id and the common defaults: no rawcommand, clazz, eval,
				// basenamedata or langs.
				param = new ECUXMLParameterElement {
					id = "MitsubishiGroup",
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
			// Added first, so it is the first record Activate converts.
			ret.Add(param);

				// Sends the fixed raw request 14FF00. It defines no eval, units or langs, so it
				// has no display formula of its own.
				param = new ECUXMLParameterElement {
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
					bitwidth = -1,
				};
			ret.Add(param);

				// The only entry with a milgroup, here iMiEV. It also names its sensor class,
				// KWPMILSensor, through clazz and sends 1800FF00. How clazz and milgroup are
				// applied is up to CreateSensor.
				param = new ECUXMLParameterElement {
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
					bitwidth = -1,
				};
			ret.Add(param);

				// First request entry: rawcommand 3304, command_length 2 and value "2", with no
				// eval. BMU_CellVoltageSmoothingStatus reads this reply by naming Core3304 in
				// basenamedata.
				param = new ECUXMLParameterElement {
					id = "Core3304",
					command = 0,
					mode = 0,
					rawcommand = "3304",
					replyoffset = 0,
					text_len = 0,
					command_length = 2,
					value = "2",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Reads position 1 of the Core3304 reply with no arithmetic, so a raw 3 is shown
				// as 3.
				param = new ECUXMLParameterElement {
					id = "BMU_CellVoltageSmoothingStatus",
					command = 0,
					mode = 0,
					basenamedata = "Core3304",
					eval = "get(1)",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Статус выравнивания","Статус выравнивания",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Names the fully qualified class jalvetra.InvokeMechanismSensor and sends its own
				// rawcommand 3104, instead of pointing at a request entry. It is the only record
				// in the list that has both a rawcommand and an eval, which here reads position 0.
				param = new ECUXMLParameterElement {
					id = "BMU_CellVoltageSmoothingStart",
					command = 0,
					mode = 0,
					clazz = "jalvetra.InvokeMechanismSensor",
					rawcommand = "3104",
					eval = "get(0)",
					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Request shared by the 23 summary entries that follow. Each names Core2101 in
				// basenamedata and reads its own position of this reply, from position 0 up to the
				// word at 35.
				param = new ECUXMLParameterElement {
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
					bitwidth = -1,
				};
			ret.Add(param);

				// get(0)*0.5-5 halves the raw value, then subtracts 5. Raw 110 gives 55-5 = 50
				// percent, raw 10 gives exactly 0, and any raw value under 10 comes out negative.
				param = new ECUXMLParameterElement {
					id = "BMU_ChargeStateControl",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(0)*0.5-5",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Заряд (управл.)","Зарядное состояние (управление) BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "percent",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			// Control and display charge entries are added next to each other and differ only in
			// the position read.
			ret.Add(param);

				// Same halve-and-subtract formula as the control value, but on position 1. Raw 200
				// gives 100-5 = 95 percent.
				param = new ECUXMLParameterElement {
					id = "BMU_ChargeStateDisplay",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(1)*0.5-5",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Заряд (индикация)","Зарядное состояние (индикация) BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "percent",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// The word at position 8 times 0.1: a word value of 3296 is reported as 329.6 with
				// units v.
				param = new ECUXMLParameterElement {
					id = "BMU_VoltageTotal",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get_word(8)*0.1",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Общее напряжение","Общее напряжение батареи BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// The word at 27 times 0.1, so raw 480 gives 48.0 Ah. The next entry reads the
				// same word with a different factor.
				param = new ECUXMLParameterElement {
					id = "BMU_BatteryCurrentCapacity",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get_word(27)*0.1",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Текущий объем","Текущий объем батареи BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "Ah",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Same word as BMU_BatteryCurrentCapacity but multiplied by 0.20833 instead of
				// 0.1, so it is always 2.0833 times the Ah figure. Raw 480 gives 99.998 percent
				// alongside 48.0 Ah.
				param = new ECUXMLParameterElement {
					id = "BMU_BatteryCurrentCapacityPercent",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get_word(27)*0.20833",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Текущий объем %","Текущий объем батареи % BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "percent",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// The word at 29 with the same 0.1 factor as the current capacity: raw 355 gives
				// 35.5 Ah.
				param = new ECUXMLParameterElement {
					id = "BMU_BatteryRemainingCapacity",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get_word(29)*0.1",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Остаточный объем","Остаточный объем батареи BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "Ah",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// A factor of 0.001 with units v, so a word value of 4105 is shown as 4.105.
				param = new ECUXMLParameterElement {
					id = "BMU_MaxVoltage",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get_word(2)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Макс. напряжение","Максимальное напряжение элемента батареи",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Raw position 4 taken as it is, with no scaling. A raw 57 is shown as 57, with
				// units left blank.
				param = new ECUXMLParameterElement {
					id = "BMU_MaxVoltageID",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(4)",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"ID бат. с макс. напр.","ID батареи с максимальным напряжением",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// The word at position 5 with the same 0.001 factor: raw 3980 becomes 3.98.
				param = new ECUXMLParameterElement {
					id = "BMU_MinVoltage",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get_word(5)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Мин. напряжение","Минимальное напряжение элемента батареи",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 7, unscaled. This follows the maximum pair's layout: word at 5 and
				// identifier at 7, just as the word at 2 comes with the identifier at 4.
				param = new ECUXMLParameterElement {
					id = "BMU_MinVoltageID",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(7)",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"ID бат. с мин. напр.","ID батареи с минимальным напряжением",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// get(10)-50 shifts the raw value down by 50, so raw 0 gives -50 and raw 75 gives
				// 25 celsius. Every module temperature entry under Core2103 uses the same shift.
				param = new ECUXMLParameterElement {
					id = "BMU_MaxTemp",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(10)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Макс. температура","Максимальная температура модуля",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 11, unscaled. It pairs with the maximum temperature read from position
				// 10.
				param = new ECUXMLParameterElement {
					id = "BMU_MaxTempID",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(11)",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"ID бат. с макс. темп.","ID батареи с максимальной температурой",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 12 with the same 50-degree shift: raw 68 gives 18 celsius.
				param = new ECUXMLParameterElement {
					id = "BMU_MinTemp",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(12)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Мин. температура","Минимальная температура модуля",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 13, unscaled. Positions 10 to 13 hold, in order, the maximum
				// temperature, its identifier, the minimum temperature and its identifier.
				param = new ECUXMLParameterElement {
					id = "BMU_MinTempID",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(13)",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"ID бат. с мин. темп.","ID батареи с минимальной температурой",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// An offset without scaling: raw 400 reads 0 A, raw 430 reads 30 A, and raw 380
				// reads -20 A, so words below 400 come out negative.
				param = new ECUXMLParameterElement {
					id = "BMU_BatteryCurrent",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get_word(14)-400",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Ток батареи BMU","Ток батареи BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "A",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// The word at 16 minus 350, with a different offset from the battery current: raw
				// 500 gives 150 A and raw 350 gives 0.
				param = new ECUXMLParameterElement {
					id = "BMU_HI_ControlValue",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get_word(16)-350",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Выс. знач. рег. тока","Высокое значение регулировки тока батареи BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "A",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Scales first, then shifts: the word at 18 times 0.1, minus 30. Raw 300 gives
				// 30-30 = 0 A and raw 450 gives 15 A.
				param = new ECUXMLParameterElement {
					id = "BMU_LO_ControlValue",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get_word(18)*0.1-30",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Низк. знач. рег. тока","Низкое значение регулировки тока батареи BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "A",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// The word at 35, the highest position read from Core2101, with the 0.001 volt
				// factor: raw 4100 gives 4.1.
				param = new ECUXMLParameterElement {
					id = "BMU_TargetCellVoltage",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get_word(35)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Целевое напряжение","Целевое напряжение батареи BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 24 taken as a plain count with units cell. A raw 88 is shown as 88.
				param = new ECUXMLParameterElement {
					id = "BMU_CellNumberSpecification",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(24)",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Ячеек","Указание числа ячеек",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "cell",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 25 times 0.1 with units mohm: raw 23 gives 2.3.
				param = new ECUXMLParameterElement {
					id = "BMU_InternalResistanceMax",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(25)*0.1",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Макс. внут. сопр.","Максимальное внутреннее сопротивление",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "mohm",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 26 with the same 0.1 factor: raw 12 gives 1.2.
				param = new ECUXMLParameterElement {
					id = "BMU_InternalResistanceMin",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(26)*0.1",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Мин. внут. сопр.","Минимальное внутреннее сопротивление",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "mohm",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 31 in steps of 0.25 with units kw: raw 100 gives 25.0.
				param = new ECUXMLParameterElement {
					id = "BMU_MaxСapacityIn",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(31)*0.25",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Макс. вх. мощн.","Максимальная входная мощность батареи",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "kw",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 32 with the same 0.25 step: raw 150 gives 37.5. This is the last entry
				// tied to Core2101.
				param = new ECUXMLParameterElement {
					id = "BMU_MaxСapacityOut",
					command = 0,
					mode = 0,
					basenamedata = "Core2101",
					eval = "get(32)*0.25",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Макс. вых. мощн.","Максимальная выходная мощность батареи",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "kw",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Request behind the 66 module temperature entries; each applies get(n)-50 to one
				// position of this reply. Modules 01 to 33 read positions 0 to 32, and modules 34
				// to 66 read positions 36 to 68, so no entry reads positions 33, 34 or 35.
				param = new ECUXMLParameterElement {
					id = "Core2103",
					command = 0,
					mode = 0,
					rawcommand = "2103",
					replyoffset = 0,
					text_len = 0,
					command_length = 2,
					value = "2",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// For modules numbered up to 33, module n reads position n-1. Here that is
				// position 0, so raw 72 is shown as 22 celsius.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature01",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(0)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 01","Температура модуля 01",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 1. Raw 50 gives exactly 0 celsius.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature02",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(1)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 02","Температура модуля 02",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 2. Raw 45 gives -5, since any raw value under 50 is below zero.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature03",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(2)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 03","Температура модуля 03",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 3. Raw 80 gives 30.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature04",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(3)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 04","Температура модуля 04",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 4. Raw 61 gives 11.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature05",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(4)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 05","Температура модуля 05",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 5. Raw 66 gives 16.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature06",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(5)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 06","Температура модуля 06",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 6. Raw 90 gives 40.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature07",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(6)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 07","Температура модуля 07",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 7. Raw 49 gives -1.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature08",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(7)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 08","Температура модуля 08",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 8. Raw 73 gives 23.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature09",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(8)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 09","Температура модуля 09",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 9. Raw 58 gives 8.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature10",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(9)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 10","Температура модуля 10",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// get(10) here reads the Core2103 reply, not the Core2101 position 10 used by
				// BMU_MaxTemp, because basenamedata selects the reply.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature11",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(10)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 11","Температура модуля 11",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 11. Raw 62 gives 12.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature12",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(11)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 12","Температура модуля 12",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 12. Raw 84 gives 34.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature13",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(12)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 13","Температура модуля 13",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 13. Raw 51 gives 1.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature14",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(13)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 14","Температура модуля 14",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 14. Raw 77 gives 27.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature15",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(14)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 15","Температура модуля 15",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 15. Raw 55 gives 5.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature16",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(15)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 16","Температура модуля 16",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 16. Raw 69 gives 19.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature17",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(16)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 17","Температура модуля 17",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 17. Raw 88 gives 38.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature18",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(17)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 18","Температура модуля 18",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 18. Raw 40 gives -10.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature19",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(18)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 19","Температура модуля 19",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 19. Raw 71 gives 21.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature20",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(19)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 20","Температура модуля 20",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 20. Raw 64 gives 14.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature21",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(20)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 21","Температура модуля 21",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 21. Raw 79 gives 29.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature22",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(21)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 22","Температура модуля 22",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 22. Raw 53 gives 3.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature23",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(22)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 23","Температура модуля 23",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 23. Raw 67 gives 17.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature24",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(23)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 24","Температура модуля 24",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 24 of Core2103. This is unrelated to BMU_CellNumberSpecification, which
				// reads position 24 of Core2101. Raw 74 gives 24.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature25",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(24)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 25","Температура модуля 25",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 25. Raw 82 gives 32.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature26",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(25)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 26","Температура модуля 26",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 26. Raw 59 gives 9.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature27",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(26)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 27","Температура модуля 27",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 27. Raw 63 gives 13.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature28",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(27)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 28","Температура модуля 28",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 28. Raw 86 gives 36.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature29",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(28)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 29","Температура модуля 29",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 29. Raw 70 gives 20.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature30",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(29)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 30","Температура модуля 30",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 30. Raw 47 gives -3.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature31",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(30)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 31","Температура модуля 31",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 31. Raw 76 gives 26.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature32",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(31)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 32","Температура модуля 32",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Last module of the first run, reading position 32. Raw 65 gives 15.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature33",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(32)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 33","Температура модуля 33",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// The mapping jumps here: module 34 reads position 36, not 33, and every later
				// module n reads position n+2. Inserting or renumbering a module must keep this
				// offset, or readings land on the wrong module.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature34",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(36)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 34","Температура модуля 34",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 37, following the n+2 rule. Raw 68 gives 18.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature35",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(37)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 35","Температура модуля 35",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 38. Raw 81 gives 31.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature36",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(38)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 36","Температура модуля 36",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 39. Raw 57 gives 7.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature37",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(39)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 37","Температура модуля 37",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 40. Raw 92 gives 42.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature38",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(40)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 38","Температура модуля 38",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 41. Raw 60 gives 10.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature39",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(41)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 39","Температура модуля 39",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 42. Raw 78 gives 28.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature40",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(42)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 40","Температура модуля 40",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 43. Raw 52 gives 2.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature41",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(43)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 41","Температура модуля 41",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 44. Raw 85 gives 35.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature42",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(44)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 42","Температура модуля 42",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 45. Raw 66 gives 16.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature43",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(45)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 43","Температура модуля 43",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 46. Raw 44 gives -6.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature44",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(46)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 44","Температура модуля 44",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 47. Raw 73 gives 23.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature45",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(47)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 45","Температура модуля 45",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 48. Raw 90 gives 40.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature46",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(48)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 46","Температура модуля 46",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 49. Raw 61 gives 11.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature47",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(49)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 47","Температура модуля 47",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 50. Raw 75 gives 25.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature48",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(50)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 48","Температура модуля 48",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 51. Raw 58 gives 8.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature49",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(51)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 49","Температура модуля 49",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Module 50 reads position 52, so the number shown is two above the position. Raw
				// 83 gives 33.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature50",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(52)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 50","Температура модуля 50",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 53. Raw 70 gives 20.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature51",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(53)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 51","Температура модуля 51",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 54. Raw 54 gives 4.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature52",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(54)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 52","Температура модуля 52",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 55. Raw 87 gives 37.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature53",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(55)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 53","Температура модуля 53",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 56. Raw 62 gives 12.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature54",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(56)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 54","Температура модуля 54",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 57. Raw 79 gives 29.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature55",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(57)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 55","Температура модуля 55",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 58. Raw 46 gives -4.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature56",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(58)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 56","Температура модуля 56",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 59. Raw 71 gives 21.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature57",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(59)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 57","Температура модуля 57",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 60. Raw 89 gives 39.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature58",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(60)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 58","Температура модуля 58",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 61. Raw 56 gives 6.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature59",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(61)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 59","Температура модуля 59",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 62. Raw 74 gives 24.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature60",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(62)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 60","Температура модуля 60",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 63. Raw 67 gives 17.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature61",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(63)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 61","Температура модуля 61",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 64. Raw 80 gives 30.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature62",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(64)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 62","Температура модуля 62",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 65. Raw 50 gives 0.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature63",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(65)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 63","Температура модуля 63",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 66. Raw 77 gives 27.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature64",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(66)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 64","Температура модуля 64",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Position 67. Raw 63 gives 13.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature65",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(67)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 65","Температура модуля 65",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Last temperature entry. It reads position 68, the highest position used from
				// Core2103; raw 72 gives 22.
				param = new ECUXMLParameterElement {
					id = "BMU_Temperature66",
					command = 0,
					mode = 0,
					basenamedata = "Core2103",
					eval = "get(68)-50",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Темп. модуля 66","Температура модуля 66",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "celsius",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Request behind the 88 cell voltage entries, each computing get_word(k)*0.001 in
				// volts. Offsets rise by 2 within a run, and runs start at 0, 24, 48, 72, 96, 120,
				// 144, 168, 192, 216, 240 and 264. Each run covers eight cells, except the runs at
				// 120 (cells 41 to 44) and 264 (cells 85 to 88), which cover four each.
				param = new ECUXMLParameterElement {
					id = "Core2102",
					command = 0,
					mode = 0,
					rawcommand = "2102",
					replyoffset = 0,
					text_len = 0,
					command_length = 2,
					value = "2",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Cell 1 at offset 0. Raw 3912 gives 3.912 v.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_0l",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(0)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 01","Напряжение батарейки 01 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 2, one step of 2 after cell 1. Raw 3915 gives 3.915.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_02",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(2)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 02","Напряжение батарейки 02 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 4. Raw 3908 gives 3.908.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_03",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(4)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 03","Напряжение батарейки 03 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 6. Raw 3920 gives 3.92.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_04",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(6)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 04","Напряжение батарейки 04 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 8 of Core2102. This is a different reply from the Core2101 word at 8 used
				// for the total voltage.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_05",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(8)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 05","Напряжение батарейки 05 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 10. Raw 3899 gives 3.899.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_06",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(10)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 06","Напряжение батарейки 06 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 12. Raw 3911 gives 3.911.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_07",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(12)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 07","Напряжение батарейки 07 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Last cell of the first run, at offset 14. The next cell skips to 24.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_08",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(14)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 08","Напряжение батарейки 08 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Second run begins at offset 24, leaving offsets 16 to 23 unread. Raw 4010 gives
				// 4.01.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_09",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(24)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 09","Напряжение батарейки 09 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 26. Raw 4005 gives 4.005.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_10",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(26)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 10","Напряжение батарейки 10 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 28. Raw 3998 gives 3.998.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_11",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(28)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 11","Напряжение батарейки 11 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 30. Raw 4002 gives 4.002.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_12",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(30)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 12","Напряжение батарейки 12 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 32. Raw 3995 gives 3.995.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_13",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(32)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 13","Напряжение батарейки 13 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 34. Raw 4008 gives 4.008.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_14",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(34)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 14","Напряжение батарейки 14 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 36. Raw 4001 gives 4.001.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_15",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(36)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 15","Напряжение батарейки 15 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 38 closes the second run; the third run starts at 48.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_16",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(38)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 16","Напряжение батарейки 16 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Third run from offset 48, again 24 past the previous run's start. Raw 3870 gives
				// 3.87.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_17",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(48)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 17","Напряжение батарейки 17 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 50. Raw 3875 gives 3.875.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_18",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(50)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 18","Напряжение батарейки 18 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 52. Raw 3868 gives 3.868.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_19",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(52)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 19","Напряжение батарейки 19 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 54. Raw 3881 gives 3.881.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_20",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(54)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 20","Напряжение батарейки 20 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 56. Raw 3872 gives 3.872.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_21",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(56)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 21","Напряжение батарейки 21 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 58. Raw 3879 gives 3.879.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_22",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(58)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 22","Напряжение батарейки 22 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 60. Raw 3866 gives 3.866.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_23",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(60)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 23","Напряжение батарейки 23 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 62, the end of the third run.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_24",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(62)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 24","Напряжение батарейки 24 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Fourth run from offset 72. Cell 25 sits 3 runs of 24 past cell 1: 3 × 24 = 72.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_25",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(72)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 25","Напряжение батарейки 25 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 74. Raw 3940 gives 3.94.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_26",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(74)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 26","Напряжение батарейки 26 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 76. Raw 3944 gives 3.944.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_27",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(76)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 27","Напряжение батарейки 27 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 78. Raw 3937 gives 3.937.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_28",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(78)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 28","Напряжение батарейки 28 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 80. Raw 3951 gives 3.951.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_29",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(80)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 29","Напряжение батарейки 29 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 82. Raw 3946 gives 3.946.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_30",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(82)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 30","Напряжение батарейки 30 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 84. Raw 3939 gives 3.939.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_31",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(84)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 31","Напряжение батарейки 31 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 86 ends the fourth run.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_32",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(86)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 32","Напряжение батарейки 32 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Fifth run from offset 96. Raw 4120 gives 4.12.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_33",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(96)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 33","Напряжение батарейки 33 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 98. Raw 4118 gives 4.118.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_34",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(98)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 34","Напряжение батарейки 34 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 100. Raw 4125 gives 4.125.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_35",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(100)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 35","Напряжение батарейки 35 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 102. Raw 4111 gives 4.111.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_36",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(102)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 36","Напряжение батарейки 36 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 104. Raw 4122 gives 4.122.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_37",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(104)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 37","Напряжение батарейки 37 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 106. Raw 4116 gives 4.116.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_38",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(106)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 38","Напряжение батарейки 38 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 108. Raw 4119 gives 4.119.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_39",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(108)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 39","Напряжение батарейки 39 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 110 ends the fifth run.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_40",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(110)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 40","Напряжение батарейки 40 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Sixth run from offset 120. It holds only four cells, 41 to 44 at offsets 120 to
				// 126, and cell 45 starts at 144.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_41",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(120)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 41","Напряжение батарейки 41 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 122. Raw 3860 gives 3.86.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_42",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(122)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 42","Напряжение батарейки 42 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 124. Raw 3857 gives 3.857.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_43",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(124)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 43","Напряжение батарейки 43 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 126, the last cell of the short run. Offsets 128 to 143 are not read.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_44",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(126)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 44","Напряжение батарейки 44 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Seventh run from offset 144, restoring the 24-step pattern from 120. Raw 3990
				// gives 3.99.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_45",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(144)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 45","Напряжение батарейки 45 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 146. Raw 3987 gives 3.987.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_46",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(146)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 46","Напряжение батарейки 46 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 148. Raw 3993 gives 3.993.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_47",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(148)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 47","Напряжение батарейки 47 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 150. Raw 3985 gives 3.985.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_48",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(150)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 48","Напряжение батарейки 48 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 152. Raw 3996 gives 3.996.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_49",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(152)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 49","Напряжение батарейки 49 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 154. Raw 3989 gives 3.989.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_50",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(154)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 50","Напряжение батарейки 50 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 156. Raw 3992 gives 3.992.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_51",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(156)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 51","Напряжение батарейки 51 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 158 ends the seventh run.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_52",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(158)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 52","Напряжение батарейки 52 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Eighth run from offset 168. Raw 4050 gives 4.05.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_53",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(168)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 53","Напряжение батарейки 53 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 170. Raw 4047 gives 4.047.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_54",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(170)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 54","Напряжение батарейки 54 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 172. Raw 4053 gives 4.053.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_55",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(172)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 55","Напряжение батарейки 55 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 174. Raw 4044 gives 4.044.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_56",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(174)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 56","Напряжение батарейки 56 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 176. Raw 4056 gives 4.056.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_57",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(176)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 57","Напряжение батарейки 57 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 178. Raw 4049 gives 4.049.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_58",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(178)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 58","Напряжение батарейки 58 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 180. Raw 4051 gives 4.051.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_59",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(180)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 59","Напряжение батарейки 59 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 182 ends the eighth run.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_60",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(182)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 60","Напряжение батарейки 60 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Ninth run from offset 192. Raw 3930 gives 3.93.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_61",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(192)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 61","Напряжение батарейки 61 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 194. Raw 3927 gives 3.927.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_62",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(194)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 62","Напряжение батарейки 62 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 196. Raw 3934 gives 3.934.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_63",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(196)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 63","Напряжение батарейки 63 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 198. Raw 3925 gives 3.925.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_64",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(198)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 64","Напряжение батарейки 64 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 200. Raw 3936 gives 3.936.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_65",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(200)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 65","Напряжение батарейки 65 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 202. Raw 3929 gives 3.929.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_66",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(202)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 66","Напряжение батарейки 66 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 204. Raw 3931 gives 3.931.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_67",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(204)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 67","Напряжение батарейки 67 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 206 ends the ninth run.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_68",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(206)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 68","Напряжение батарейки 68 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Tenth run from offset 216. Raw 4080 gives 4.08.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_69",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(216)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 69","Напряжение батарейки 69 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 218. Raw 4077 gives 4.077.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_70",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(218)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 70","Напряжение батарейки 70 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 220. Raw 4083 gives 4.083.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_71",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(220)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 71","Напряжение батарейки 71 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 222. Raw 4074 gives 4.074.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_72",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(222)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 72","Напряжение батарейки 72 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 224. Raw 4086 gives 4.086.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_73",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(224)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 73","Напряжение батарейки 73 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 226. Raw 4079 gives 4.079.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_74",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(226)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 74","Напряжение батарейки 74 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 228. Raw 4081 gives 4.081.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_75",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(228)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 75","Напряжение батарейки 75 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 230 ends the tenth run.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_76",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(230)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 76","Напряжение батарейки 76 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Eleventh run from offset 240. Raw 3960 gives 3.96.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_77",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(240)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 77","Напряжение батарейки 77 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 242. Raw 3957 gives 3.957.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_78",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(242)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 78","Напряжение батарейки 78 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 244. Raw 3963 gives 3.963.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_79",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(244)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 79","Напряжение батарейки 79 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 246. Raw 3954 gives 3.954.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_80",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(246)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 80","Напряжение батарейки 80 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 248. Raw 3966 gives 3.966.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_81",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(248)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 81","Напряжение батарейки 81 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 250. Raw 3959 gives 3.959.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_82",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(250)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 82","Напряжение батарейки 82 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 252. Raw 3961 gives 3.961.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_83",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(252)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 83","Напряжение батарейки 83 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 254 ends the eleventh run.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_84",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(254)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 84","Напряжение батарейки 84 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Last run from offset 264, holding four cells, 85 to 88. Raw 4030 gives 4.03.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_85",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(264)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 85","Напряжение батарейки 85 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 266. Raw 4027 gives 4.027.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_86",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(266)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 86","Напряжение батарейки 86 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Offset 268. Raw 4033 gives 4.033.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_87",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(268)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 87","Напряжение батарейки 87 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

				// Final record, at offset 270, the highest word read from Core2102. Raw 4024 gives
				// 4.024.
				param = new ECUXMLParameterElement {
					id = "BMU_Voltage_88",
					command = 0,
					mode = 0,
					basenamedata = "Core2102",
					eval = "get_word(270)*0.001",
langs = new Dictionary<string, string[]>(){ {"ru", new string[]{"Напр. бат. 88","Напряжение батарейки 88 BMU",null}}},					replyoffset = 0,
					text_len = 0,
					command_length = -1,
					units = "v",
					scale = 1.0,
					offset = 0.0,
					bit = -1,
					bitwidth = -1,
				};
			ret.Add(param);

            // Returns the 186 records in insertion order: 6 general and smoothing entries, 24 for
            // the 2101 request, 67 for the 2103 request and 89 for the 2102 request. Activate
            // processes them in exactly this order.
            return ret;
        }
    }
}
