/*
 * Registers a fixed set of engine sensors with a SensorRegistry, built from a parameter table
 * written out in code. The constructor fills in the provider's headers and descriptions. Activate
 * then walks the table once and asks the inherited CreateSensor for a sensor per entry. It adds
 * each result to the registry with its locale strings and logs entries that yield no sensor. Nine
 * entries carry a rawcommand, and the entries that name one of them through basenamedata follow
 * it, each picking a replyoffset; four entries name another entry through basename and pick a bit
 * instead.
 */
using System;
using System.Collections.Generic;

namespace jalvetra{
    /// <summary>
    /// Namespace, StandardHeader, OBD2Header, Description and CreateSensor are not declared here
    /// and come from the base classes; this class only supplies their values and the parameter
    /// table.
    /// </summary>
    public class Hyundai_G4FCSensorProvider : BaseECUXMLSensorProvider{
        /// <summary>
        /// Being a const, this string is copied into any assembly that reads it at compile time, so
        /// a change reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const string NAME = "Hyundai_G4FC.ecuxml";

        /// <summary>
        /// Sets only identity and header values; no parameters are built here, so creating an
        /// instance changes no registry until Activate is called.
        /// </summary>
        public Hyundai_G4FCSensorProvider ()
        {
            this.Namespace = "Hyundai_G4FC_CAN";
            // StandardHeader holds two semicolon-terminated parts, and the first part is the same
            // text as OBD2Header; changing one of the two fields leaves the other as it was.
            this.StandardHeader = "ATSH7E0; 1090;";
	         this.OBD2Header = "ATSH7E0";
            // A new dictionary replaces whatever Description held before; Dictionary.Add throws
            // ArgumentException on a repeated key, so each language code may appear only once.
            this.Description = new Dictionary<string,string> ();
            this.Description.Add ("en", "Hyundai G4FC CAN (Solaris)");
            this.Description.Add ("ru", "Хёндэ Солярис G4FC");
        }

        /// <summary>
        /// Guards Activate against a second run on the same instance; nothing in this class sets it
        /// back to false.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Turns every table entry into a sensor and registers it, in table order. CreateSensor
        /// receives the registry, and each sensor is added before the next entry is processed. So a
        /// base entry such as Core2101 is already in the registry when the entries that name it are
        /// created, provided its own CreateSensor call returned a sensor.
        /// </summary>
        public override void Activate (SensorRegistry registry)
        {
            // The check comes before any work, so a repeated call throws without adding anything.
            if (isInitialized) {
                throw new Exception ("Can't do double init");
            }
            
            // The table is rebuilt on each call and nothing is cached between calls.
            List<ECUXMLParameterElement> elements = GetAllParameterElements ();

            foreach (ECUXMLParameterElement el in elements) {
                // A null result is logged and skipped, and the loop carries on with the next entry
                // instead of stopping.
                CoreSensor sensor = CreateSensor (el, registry);
                if (sensor != null) {
                    registry.Add (sensor);
                    // Each langs entry maps a language key to a three-string array, and the call
                    // passes the elements in the order index 2, index 0, index 1. The table keeps
                    // its texts at positions 0 and 1 and leaves position 2 null. Keys are passed
                    // as they stand, including the empty string that many entries use.
                    foreach (KeyValuePair<string,string[]> kp in el.langs) {
                        registry.AddLocale (sensor, kp.Key, kp.Value [2], kp.Value [0], kp.Value [1]);
                    }
                } else {
                    // The log tag is the literal ECUXMLSensorProvider rather than this class's
                    // name, so only the entry id tells which table row produced no sensor.
                    Logger.error ("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            // Set only after the loop completes; if CreateSensor, Add or AddLocale throws partway,
            // the flag stays false, and nothing here removes the sensors already added.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the whole parameter table and returns a new list on each call. Every entry sets
        /// command, mode and text_len to 0 and bitwidth to -1, and bit is -1 except on the four bit
        /// entries. The fields that vary are rawcommand, basenamedata or basename, replyoffset,
        /// command_length, scale, offset, units, signed, langs and the value or wordle string.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements ()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement> ();

			// Unlike the other rawcommand entries, this one sets command_length 0 and value "0"
			// where they set 2 and "2".
			ECUXMLParameterElement tmp = new ECUXMLParameterElement {id = "Core11FA", command = 0, mode = 0, rawcommand = "11FA", replyoffset = 0, text_len = 0, command_length = 0, value = "0", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			list.Add (tmp);
			// Names Core11FA through basenamedata but uses an eval expression instead of a
			// replyoffset and scale; the expression text is stored exactly as written.
			tmp = new ECUXMLParameterElement {id = "ResetECU", command = 0, mode = 0, basenamedata = "Core11FA", eval = "get(0)", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			list.Add (tmp);
			// Sets no rawcommand, basenamedata, basename or eval, so it refers to no other entry
			// in this table.
			tmp = new ECUXMLParameterElement {id = "HyundaiGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
			list.Add (tmp);
			// The rawcommand entries share one shape: command_length 2, value "2", scale 1 and no
			// langs. Each is listed before the entries that name it through basenamedata, and
			// every entry between this one and Core2102 names Core2101.
			tmp = new ECUXMLParameterElement {id = "Core2101", command = 0, mode = 0, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			list.Add (tmp);
			// A dependent entry picks its data by replyoffset within the entry it names. The value
			// string repeats the scale number with padding spaces, and the two literals are
			// independent, so editing one leaves the other unchanged. A langs entry keyed "" with
			// three nulls still leads to one AddLocale call, with null texts.
			tmp = new ECUXMLParameterElement {
				id = "ControlModuleVoltage",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 4,
				text_len = 0,
				command_length = -1,
				units = "volts",
				value = " 0.0678515625 ",
				scale = 0.0678515625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// Reads the position one after ControlModuleVoltage with the same scale; its langs
			// entry is keyed ru with texts in slots 0 and 1 and null in slot 2.
			tmp = new ECUXMLParameterElement {
				id = "ControlModuleVoltageAft",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Напряжение после зажигания", "Напряжение питания после зажигания", null }}
				},
				replyoffset = 5,
				text_len = 0,
				command_length = -1,
				units = "volts",
				value = " 0.0678515625 ",
				scale = 0.0678515625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// Each entry that sets wordle instead of value sits at least two offsets below the
			// next higher offset in its group, as RPM at 7 and JRPMSxx at 9 show. Entries that set
			// value may sit one apart, as the timing entries at 4, 5, 6 and 7 do. Keep that
			// spacing in mind when adding an entry between existing offsets.
			tmp = new ECUXMLParameterElement {
				id = "RPM",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 7,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				wordle = " 0.25 ",
				scale = 0.25,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// Its scale of 10 is the only one in the table above 1.25.
			tmp = new ECUXMLParameterElement {
				id = "JRPMSxx",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Жел. RPM ХХ", "Желаемые обороты двигателя на холостом ходу", null }}
				},
				replyoffset = 9,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				value = " 10 ",
				scale = 10,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// 0.0048828125 equals exactly 5/1024, and the same scale recurs on CoolantTempVoltage
			// and IntakeAirTempVoltage. The three literals are separate, so a change to one does
			// not reach the others.
			tmp = new ECUXMLParameterElement {
				id = "MAP_Voltage",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 14,
				text_len = 0,
				command_length = -1,
				units = "volts",
				wordle = " 0.0048828125 ",
				scale = 0.0048828125,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// 0.00390625 equals exactly 1/256.
			tmp = new ECUXMLParameterElement {
				id = "IntakeManifoldPressure",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 16,
				text_len = 0,
				command_length = -1,
				units = "kPa",
				wordle = " 0.00390625 ",
				scale = 0.00390625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "CoolantTempVoltage",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 23,
				text_len = 0,
				command_length = -1,
				units = "volts",
				wordle = " 0.0048828125 ",
				scale = 0.0048828125,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// Scale 0.75 with offset -48 is shared by CoolantTemp, IntakeAirTemp, EngineOilTemp
			// and IntakeCoolantTemp, each with its own replyoffset. Within the Core2101 group
			// these are the only entries with a nonzero offset.
			tmp = new ECUXMLParameterElement {
				id = "CoolantTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 25,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				value = " 0.75 ",
				scale = 0.75,
				offset = -48,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "IntakeAirTempVoltage",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 31,
				text_len = 0,
				command_length = -1,
				units = "volts",
				wordle = " 0.0048828125 ",
				scale = 0.0048828125,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "IntakeAirTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 33,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				value = " 0.75 ",
				scale = 0.75,
				offset = -48,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// This is the last entry that names Core2101; the list then moves on to Core2102 and
			// the entries that name it.
			tmp = new ECUXMLParameterElement {
				id = "EngineOilTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 34,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				value = " 0.75 ",
				scale = 0.75,
				offset = -48,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// replyoffset values repeat across groups; 4, for example, appears under Core2101,
			// Core2102, Core2113 and Core2117. An offset therefore only identifies data together
			// with its basenamedata.
			tmp = new ECUXMLParameterElement {id = "Core2102", command = 0, mode = 0, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			list.Add (tmp);
			// Both oxygen entries pair scale 0.00521 with offset -0.2, the only fractional offsets
			// in the table.
			tmp = new ECUXMLParameterElement {
				id = "Oxygen_b1s1",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 4,
				text_len = 0,
				command_length = -1,
				units = "volts",
				value = " 0.00521 ",
				scale = 0.00521,
				offset = -0.2,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Oxygen_b1s2",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 6,
				text_len = 0,
				command_length = -1,
				units = "volts",
				value = " 0.00521 ",
				scale = 0.00521,
				offset = -0.2,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Speed",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 12,
				text_len = 0,
				command_length = -1,
				units = "kph",
				value = " 1.25 ",
				scale = 1.25,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// 0.390625 equals exactly 100/256 and is also used by ThrottlePositionSet and
			// PedalPosition.
			tmp = new ECUXMLParameterElement {
				id = "CoefficientCanisterBleed",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Упр. продувкой адсорбера", "Управление продувкой адсорбера", null }}
				},
				replyoffset = 20,
				text_len = 0,
				command_length = -1,
				units = "percent",
				value = " 0.390625 ",
				scale = 0.390625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// The four injector entries differ only in id, ru texts and replyoffset, which steps
			// by 2 from 22 to 28, and all use wordle with scale 0.8192.
			tmp = new ECUXMLParameterElement {
				id = "InjectorPulseWidth",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Длит. впрыска ц1", "Длительность времени впрыска цилиндр 1", null }}
				},
				replyoffset = 22,
				text_len = 0,
				command_length = -1,
				units = "ms",
				wordle = " 0.8192 ",
				scale = 0.8192,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "InjectorPulseWidth2",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Длит. впрыска ц2", "Длительность времени впрыска цилиндр 2", null }}
				},
				replyoffset = 24,
				text_len = 0,
				command_length = -1,
				units = "ms",
				wordle = " 0.8192 ",
				scale = 0.8192,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "InjectorPulseWidth3",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Длит. впрыска ц3", "Длительность времени впрыска цилиндр 3", null }}
				},
				replyoffset = 26,
				text_len = 0,
				command_length = -1,
				units = "ms",
				wordle = " 0.8192 ",
				scale = 0.8192,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "InjectorPulseWidth4",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Длит. впрыска ц4", "Длительность времени впрыска цилиндр 4", null }}
				},
				replyoffset = 28,
				text_len = 0,
				command_length = -1,
				units = "ms",
				wordle = " 0.8192 ",
				scale = 0.8192,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {id = "Core2113", command = 0, mode = 0, rawcommand = "2113", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			list.Add (tmp);
			// signed = true is set only on the four timing entries, ThrottlePosition1 and
			// ThrottlePosition2, PedalPositionVoltage, Core2115_9w and both Core2117 entries;
			// every other entry leaves signed at its default. These timing entries keep their
			// texts under the empty-string key rather than ru, and Activate passes that key
			// through unchanged.
			tmp = new ECUXMLParameterElement {
				id = "TimingAdvance",
				command = 0,
				mode = 0,
				basenamedata = "Core2113",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "УОЗ ц1", "Угол опережения зажигания, цилиндр 1", null }}
				},
				replyoffset = 4,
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
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "TimingAdvance2",
				command = 0,
				mode = 0,
				basenamedata = "Core2113",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "УОЗ ц2", "Угол опережения зажигания, цилиндр 2", null }}
				},
				replyoffset = 5,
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
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "TimingAdvance3",
				command = 0,
				mode = 0,
				basenamedata = "Core2113",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "УОЗ ц3", "Угол опережения зажигания, цилиндр 3", null }}
				},
				replyoffset = 6,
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
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "TimingAdvance4",
				command = 0,
				mode = 0,
				basenamedata = "Core2113",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "УОЗ ц4", "Угол опережения зажигания, цилиндр 4", null }}
				},
				replyoffset = 7,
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
			list.Add (tmp);
			// Reads offset 27 of the Core2113 reply with the same 0.75 and -48 pair as the
			// temperature entries under Core2101.
			tmp = new ECUXMLParameterElement {
				id = "IntakeCoolantTemp",
				command = 0,
				mode = 0,
				basenamedata = "Core2113",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "ТОЖ при пуске (°C)", "Температура охлаждающей жидкости при пуске (°C)", null }}
				},
				replyoffset = 27,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				value = " 0.75 ",
				scale = 0.75,
				offset = -48,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// At 39, this is the highest replyoffset used under Core2113.
			tmp = new ECUXMLParameterElement {
				id = "BaroPressure",
				command = 0,
				mode = 0,
				basenamedata = "Core2113",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 39,
				text_len = 0,
				command_length = -1,
				units = "kPa",
				value = " 0.5 ",
				scale = 0.5,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// Every entry from here up to Core2115 names Core2114.
			tmp = new ECUXMLParameterElement {id = "Core2114", command = 0, mode = 0, rawcommand = "2114", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "ThrottlePositionSet",
				command = 0,
				mode = 0,
				basenamedata = "Core2114",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Задан. полож ДЗ", "Заданное положение дросельной заслонки", null }}
				},
				replyoffset = 5,
				text_len = 0,
				command_length = -1,
				units = "percent",
				value = " 0.390625 ",
				scale = 0.390625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// 0.0244140625 equals exactly 100/4096; both throttle position percentage entries use
			// it with signed set.
			tmp = new ECUXMLParameterElement {
				id = "ThrottlePosition1",
				command = 0,
				mode = 0,
				basenamedata = "Core2114",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "ДПДЗ №1", "Датчик положения дросельной заслонки №1", null }}
				},
				replyoffset = 6,
				text_len = 0,
				command_length = -1,
				units = "percent",
				wordle = " 0.0244140625 ",
				signed = true,
				scale = 0.0244140625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "ThrottlePosition2",
				command = 0,
				mode = 0,
				basenamedata = "Core2114",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "ДПДЗ №2", "Датчик положения дросельной заслонки №2", null }}
				},
				replyoffset = 8,
				text_len = 0,
				command_length = -1,
				units = "percent",
				wordle = " 0.0244140625 ",
				signed = true,
				scale = 0.0244140625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// 0.001220703125 equals exactly 5/4096. The two throttle voltage entries are not
			// adjacent: number 2 reads offset 10 and number 1 reads offset 45, so list order here
			// does not follow offset order.
			tmp = new ECUXMLParameterElement {
				id = "ThrottlePosition2Volt",
				command = 0,
				mode = 0,
				basenamedata = "Core2114",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Напр. ДПДЗ №2", "Напряжение датчика положения дросельной заслонки №2", null }}
				},
				replyoffset = 10,
				text_len = 0,
				command_length = -1,
				units = "volts",
				wordle = " 0.001220703125 ",
				scale = 0.001220703125,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "ThrottlePosition1Volt",
				command = 0,
				mode = 0,
				basenamedata = "Core2114",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Напр. ДПДЗ №1", "Напряжение датчика положения дросельной заслонки №1", null }}
				},
				replyoffset = 45,
				text_len = 0,
				command_length = -1,
				units = "volts",
				wordle = " 0.001220703125 ",
				scale = 0.001220703125,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// Its units string is mV while the other voltage entries use volts, so values of the
			// two kinds are not in the same unit.
			tmp = new ECUXMLParameterElement {
				id = "PedalPositionVoltage",
				command = 0,
				mode = 0,
				basenamedata = "Core2114",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Напр. датчика педали газа", "Напряжение датчика педали газа мВ", null }}
				},
				replyoffset = 14,
				text_len = 0,
				command_length = -1,
				units = "mV",
				wordle = " 0.2 ",
				signed = true,
				scale = 0.2,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "PedalPosition",
				command = 0,
				mode = 0,
				basenamedata = "Core2114",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { null, null, null }}
				},
				replyoffset = 16,
				text_len = 0,
				command_length = -1,
				units = "percent",
				value = " 0.390625 ",
				scale = 0.390625,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// Only the two entries that follow name Core2115, at offsets 6 and 10.
			tmp = new ECUXMLParameterElement {id = "Core2115", command = 0, mode = 0, rawcommand = "2115", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Core2115_9w",
				command = 0,
				mode = 0,
				basenamedata = "Core2115",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Долг. корр подачи топлива (ХХ),б1", "Долгосрочная коррекция подачи топлива (холостой ход), банк 1", null }}
				},
				replyoffset = 6,
				text_len = 0,
				command_length = -1,
				units = "percent",
				wordle = " 0.046875 ",
				signed = true,
				scale = 0.046875,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// Pairs scale 0.0030517578125, exactly 100/32768, with offset -100 and leaves signed
			// unset, whereas Core2115_9w sets signed = true with offset 0.
			tmp = new ECUXMLParameterElement {
				id = "Core2115_13w",
				command = 0,
				mode = 0,
				basenamedata = "Core2115",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Долг. корр подачи топлива (ЧН),б1", "Долгосрочная коррекция подачи топлива (частичная нагрузка), банк 1", null }}
				},
				replyoffset = 10,
				text_len = 0,
				command_length = -1,
				units = "percent",
				wordle = " 0.0030517578125 ",
				scale = 0.0030517578125,
				offset = -100,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// The two entries that follow name Core2117, at offsets 4 and 5.
			tmp = new ECUXMLParameterElement {id = "Core2117", command = 0, mode = 0, rawcommand = "2117", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Core2117_7",
				command = 0,
				mode = 0,
				basenamedata = "Core2117",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Заданная позиция впускного распредвала, банк 1", "Заданная позиция впускного распредвала, банк 1", null }}
				},
				replyoffset = 4,
				text_len = 0,
				command_length = -1,
				units = "degree",
				value = " 0.5 ",
				signed = true,
				scale = 0.5,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Core2117_8w",
				command = 0,
				mode = 0,
				basenamedata = "Core2117",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Текущее положение впускного распредвала, банк 1", "Текущее положение впускного распредвала, банк 1", null }}
				},
				replyoffset = 5,
				text_len = 0,
				command_length = -1,
				units = "degree",
				wordle = " 0.0078125 ",
				signed = true,
				scale = 0.0078125,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// Listed after Core2117 despite its lower number; the table still keeps Core2100 ahead
			// of Mode1, Mode2 and Mode3, which name it.
			tmp = new ECUXMLParameterElement {id = "Core2100", command = 0, mode = 0, rawcommand = "2100", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			list.Add (tmp);
			// Mode1, Mode2 and Mode3 set no units and scale 1, and the bit entries below name them
			// through basename. Their replyoffsets, 49, 25 and 15, are listed in descending order.
			tmp = new ECUXMLParameterElement {
				id = "Mode1",
				command = 0,
				mode = 0,
				basenamedata = "Core2100",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Слово режима работы 1", null, null}}
				},
				replyoffset = 49,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// Names Mode1 through basename rather than basenamedata and sets replyoffset 0 with
			// bit 6, the only bit entry on Mode1.
			tmp = new ECUXMLParameterElement {
				id = "Mode1.6",
				command = 0,
				mode = 0,
				basename = "Mode1",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Педаль сцепления вкл", "Педаль сцепления вкл", null }}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 6,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Mode2",
				command = 0,
				mode = 0,
				basenamedata = "Core2100",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Слово режима работы 2", null, null }}
				},
				replyoffset = 25,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// Names Mode2 and sets bit 4.
			tmp = new ECUXMLParameterElement {
				id = "Mode2.4",
				command = 0,
				mode = 0,
				basename = "Mode2",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Выключатель педали тормоза включен", "Выключатель педали тормоза", null }}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 4,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Mode3",
				command = 0,
				mode = 0,
				basenamedata = "Core2100",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Слово режима работы 3", null, null }}
				},
				replyoffset = 15,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// Mode3.2 and Mode3.3 share the same long ru text and differ only in their short text
			// and in bit, 2 and 3.
			tmp = new ECUXMLParameterElement {
				id = "Mode3.2",
				command = 0,
				mode = 0,
				basename = "Mode3",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Выключатель сигнала торможения вкл (тест1)", "Выключатель сигнала торможения включен", null }}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Mode3.3",
				command = 0,
				mode = 0,
				basename = "Mode3",
				langs = new Dictionary<string, string[]> (){
					{"ru", new string[] { "Выключатель сигнала торможения вкл (тест2)", "Выключатель сигнала торможения включен", null }}
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1
			};
			list.Add (tmp);
			// The entries that name it all use wordle with scale 1, offset 0 and an empty units
			// string. The per-cylinder entries step by 2 in two runs, 23 to 29 and 39 to 45,
			// followed by the two totals at 55 and 57.
			tmp = new ECUXMLParameterElement {id = "Core2118", command = 0, mode = 0, rawcommand = "2118", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Misfire_1_tox",
				command = 0,
				mode = 0,
				basenamedata = "Core2118",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Пропуски (токсичность) ц1", "Пропуски воспламенения (токсичность) цилиндр 1", null }}
				},
				replyoffset = 23,
				text_len = 0,
				command_length = -1,
				units = "",
				wordle = " 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Misfire_2_tox",
				command = 0,
				mode = 0,
				basenamedata = "Core2118",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Пропуски (токсичность) ц2", "Пропуски воспламенения (токсичность) цилиндр 2", null }}
				},
				replyoffset = 25,
				text_len = 0,
				command_length = -1,
				units = "",
				wordle = " 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Misfire_3_tox",
				command = 0,
				mode = 0,
				basenamedata = "Core2118",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Пропуски (токсичность) ц3", "Пропуски воспламенения (токсичность) цилиндр 3", null }}
				},
				replyoffset = 27,
				text_len = 0,
				command_length = -1,
				units = "",
				wordle = " 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Misfire_4_tox",
				command = 0,
				mode = 0,
				basenamedata = "Core2118",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Пропуски (токсичность) ц4", "Пропуски воспламенения (токсичность) цилиндр 4", null }}
				},
				replyoffset = 29,
				text_len = 0,
				command_length = -1,
				units = "",
				wordle = " 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Misfire_1_cat",
				command = 0,
				mode = 0,
				basenamedata = "Core2118",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Пропуски (вредные для кат) ц1", "Пропуски воспламенения (вредные для катализатора) цилиндр 1", null }}
				},
				replyoffset = 39,
				text_len = 0,
				command_length = -1,
				units = "",
				wordle = " 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Misfire_2_cat",
				command = 0,
				mode = 0,
				basenamedata = "Core2118",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Пропуски (вредные для кат) ц2", "Пропуски воспламенения (вредные для катализатора) цилиндр 2", null }}
				},
				replyoffset = 41,
				text_len = 0,
				command_length = -1,
				units = "",
				wordle = " 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Misfire_3_cat",
				command = 0,
				mode = 0,
				basenamedata = "Core2118",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Пропуски (вредные для кат) ц3", "Пропуски воспламенения (вредные для катализатора) цилиндр 3", null }}
				},
				replyoffset = 43,
				text_len = 0,
				command_length = -1,
				units = "",
				wordle = " 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Misfire_4_cat",
				command = 0,
				mode = 0,
				basenamedata = "Core2118",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Пропуски (вредные для кат) ц4", "Пропуски воспламенения (вредные для катализатора) цилиндр 4", null }}
				},
				replyoffset = 45,
				text_len = 0,
				command_length = -1,
				units = "",
				wordle = " 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			// The totals are entries of their own with their own replyoffsets; nothing here adds
			// up the per-cylinder entries.
			tmp = new ECUXMLParameterElement {
				id = "Misfire_sum_tox",
				command = 0,
				mode = 0,
				basenamedata = "Core2118",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Пропуски (токсичность) всего", "Пропуски воспламенения (токсичность) всего", null }}
				},
				replyoffset = 55,
				text_len = 0,
				command_length = -1,
				units = "",
				wordle = " 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
			tmp = new ECUXMLParameterElement {
				id = "Misfire_sum_cat",
				command = 0,
				mode = 0,
				basenamedata = "Core2118",
				langs = new Dictionary<string, string[]> (){
					{"", new string[] { "Пропуски (вредные для кат) всего", "Пропуски воспламенения (вредные для катализатора) всего", null }}
				},
				replyoffset = 57,
				text_len = 0,
				command_length = -1,
				units = "",
				wordle = " 1 ",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			list.Add (tmp);
            // The returned list is newly built on each call; Activate iterates it once and keeps
            // no reference to it.
            return list;
        }
    }
}
