/*
 * Registers the G4KE engine's sensors in the same way as the G4KD provider. The constructor sets
 * the headers and descriptions, and a once-only Activate builds a CoreSensor per element,
 * registers it and adds its locale strings. Three Core entries carry raw requests: 2102, 2104 and
 * 2111. Injector entries apply eval to Core2102. Flag entries read bits of get(7) and get(13)
 * taken from Core2104. Timing entries read single reply positions of Core2111 with a scale and
 * offset. Many ids match the G4KD provider but point at other positions, bits and factors.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {

public class Hyundai_G4KE_CANSensorProvider : BaseECUXMLSensorProvider {
    public Hyundai_G4KE_CANSensorProvider(): base() {
        this.Namespace = "Hyundai_G4KE_CAN";
        // StandardHeader adds a semicolon-separated field after ATSH7E0; OBD2Header has only the
        // ATSH part.
        this.StandardHeader = "ATSH7E0; 1090;";
        this.OBD2Header = "ATSH7E0";
        this.Description = new Dictionary<string, string>() {
                                                                    { "en", "Hyundai G4KE CAN (SantaFe DM)" },
                                                                    { "ru", "Hyundai G4KE CAN (SantaFe DM)" }
                                                            };
    }

    /// <summary>
    /// This name is the first file the G4KE plus-AT and plus-AT-plus-4WD providers load through
    /// ECUXMLSensorProvider.
    /// </summary>
    public const String NAME = "Hyundai_G4KE_CAN.ecuxml";
    /// <summary>
    /// Set only when Activate's loop completes. If an exception is raised midway, the flag stays
    /// false and a repeat call would add the earlier sensors again.
    /// </summary>
    private bool isInitialized;

    /// <summary>
    /// Each sensor is added before the next CreateSensor call, which receives the same registry.
    /// Entries that name a basename or basenamedata are therefore created after their source is
    /// registered.
    /// </summary>
    public override void Activate(SensorRegistry registry) {
        if (isInitialized) throw new Exception("Can't do double init");
        var parametersElements = GetAllParameterElements();
        foreach (ECUXMLParameterElement ele in parametersElements) {
            // A null sensor is logged with its id, and processing continues with the next element.
            CoreSensor sensor = CreateSensor(ele, registry);
            if (sensor != null) {
                registry.Add(sensor);
                foreach (KeyValuePair<string, string[]> desc in ele.langs) {
                    // AddLocale gets slot 2 of the langs array first, then slots 0 and 1. For the
                    // timing entries that is null, the short label, then the long label.
                    registry.AddLocale(sensor, desc.Key, 
                        desc.Value[2], desc.Value[0], desc.Value[1]);
                }
            }
        else Logger.error("ECUXMLSensorProvider", "Sensor is null: " + ele.id);
        }
        isInitialized = true;
    }

    /// <summary>
    /// Returns 22 elements with distinct ids, built anew on each call.
    /// </summary>
    private List<ECUXMLParameterElement> GetAllParameterElements() {
        List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
        //ECU control commands
        var ele = new ECUXMLParameterElement {
            id = "HyundaiGroup",
            command = 0,
            mode = 0,
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset= 0,
            bit = -1,
            bitwidth = -1
        };
        // HyundaiGroup has no rawcommand, eval, clazz or base, only the neutral defaults used
        // throughout: scale 1, offset 0, and bit and bitwidth -1.
        list.Add(ele);

        // ClearDTC and MIL send a rawcommand with command_length -1. The Core entries below use
        // command_length 2 and value "2".
        ele = new ECUXMLParameterElement {
            id = "ClearDTC",
            command = 0,
            mode = 0,
            rawcommand = "14FF00",
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset= 0,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);

        // request -> mil code
        ele = new ECUXMLParameterElement {
            id = "MIL",
            command = 0,
            mode = 0,
            clazz = "KWPMILSensor",
            rawcommand = "1800FF00",
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset= 0,
            bit = -1,
            bitwidth = -1
        };
        // MIL is the only entry here that names a clazz, KWPMILSensor.
        list.Add(ele);

        // Core2102 feeds only the four InjectorPulseWidth entries.
        ele = new ECUXMLParameterElement {
            id = "Core2102",
            command = 0,
            mode = 0,
            rawcommand = "2102",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = @"2",
            scale = 1,
            offset= 0,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);

        // The get_wordle result is multiplied by 0.82, so 10 gives 8.2 ms. The four injector
        // positions are 22, 24, 26 and 28, and both the positions and the factor differ from the
        // G4KD provider's 42 to 48 and 0.004.
        ele = new ECUXMLParameterElement {
            id = "InjectorPulseWidth",
            command = 0,
            mode = 0,
            basenamedata = "Core2102",
            eval = "get_wordle(22)*0.82",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Имп.форсунки 1-й цил.", "Длительность времени впрыска в 1-й цилиндр", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = @"ms",
            scale = 1,
            offset= 0,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);
        ele = new ECUXMLParameterElement {
            id = "InjectorPulseWidth2",
            command = 0,
            mode = 0,
            basenamedata = "Core2102",
            eval = "get_wordle(24)*0.82",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Имп.форсунки 2-й цил.", "Длительность времени впрыска в 2-й цилиндр", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = @"ms",
            scale = 1,
            offset= 0,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);
        ele = new ECUXMLParameterElement {
            id = "InjectorPulseWidth3",
            command = 0,
            mode = 0,
            basenamedata = "Core2102",
            eval = "get_wordle(26)*0.82",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Имп.форсунки 3-й цил.", "Длительность времени впрыска в 3-й цилиндр", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = @"ms",
            scale = 1,
            offset= 0,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);
        ele = new ECUXMLParameterElement {
            id = "InjectorPulseWidth4",
            command = 0,
            mode = 0,
            basenamedata = "Core2102",
            eval = "get_wordle(28)*0.82",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Имп.форсунки 4-й цил.", "Длительность времени впрыска в 4-й цилиндр", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            units = @"ms",
            scale = 1,
            offset= 0,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);
        // Core2104 is the basenamedata of Status2104_7, FuelSystemStatus_Trim and Status2104_13.
        ele = new ECUXMLParameterElement {
            id = "Core2104",
            command = 0,
            mode = 0,
            rawcommand = "2104",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = @"2",
            scale = 1,
            offset= 0,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);

        // Status2104_7 applies get(7) and has no real labels, only the "" key with null slots. It
        // is the basename for the three conditioner flags.
        ele = new ECUXMLParameterElement {
            id = "Status2104_7",
           
            command = 0,
            mode = 0,
            basenamedata = "Core2104",
            eval = "get(7)",
            langs = new Dictionary<string, string[]>() {
                { "", new string[3] }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset= 0,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);

        // The three conditioner flags share Status2104_7 and take bits 0, 1 and 2 in turn: status,
        // switch, then compressor. The G4KD provider takes bits 3 and 4 of get(6) and bit 1 of
        // get(7) instead.
        ele = new ECUXMLParameterElement {
            id = "ConditionerStatus",
            command = 0,
            mode = 0,
            basename = "Status2104_7",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Состояние конд.", "Состояние кондиционера", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = @"1",
            scale = 1,
            offset= 0,
            bit = 0,
            bitwidth = -1
        };
        list.Add(ele);

        ele = new ECUXMLParameterElement {
            id = "ConditionerSwitch",
            command = 0,
            mode = 0,
            basename = "Status2104_7",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Переключатель конд.", "Переключатель кондиционера", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = @"1",
            scale = 1,
            offset= 0,
            bit = 1,
            bitwidth = -1
        };
        list.Add(ele);

        ele = new ECUXMLParameterElement {
            id = "ConditionerComp",
            command = 0,
            mode = 0,
            basename = "Status2104_7",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Компрессор конд.", "Компрессор кондиционера", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = @"1",
            scale = 1,
            offset= 0,
            bit = 2,
            bitwidth = -1
        };
        list.Add(ele);

        // FuelSystemStatus_Trim reads Core2104 directly through replyoffset 8 and bit 3, with no
        // eval and no langs.
        ele = new ECUXMLParameterElement {
            id = "FuelSystemStatus_Trim",
            command = 0,
            mode = 0,
            basenamedata = "Core2104",
            replyoffset = 8,
            text_len = 0,
            command_length = -1,
            value = @"1",
            scale = 1,
            offset= 0,
            bit = 3,
            bitwidth = -1
        };
        list.Add(ele);

        // Status2104_13 applies get(13) and is the basename for FAN_LOW at bit 1 and FAN_HI at bit
        // 2.
        ele = new ECUXMLParameterElement {
            id = "Status2104_13",
           
            command = 0,
            mode = 0,
            basenamedata = "Core2104",
            eval = "get(13)",
            langs = new Dictionary<string, string[]>() {
                { "", new string[3] }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            scale = 1,
            offset= 0,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);

        ele = new ECUXMLParameterElement {
            id = "FAN_LOW",
            command = 0,
            mode = 0,
            basename = "Status2104_13",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Вент.низкая скорость", "Вентилятор охлаждения низкая скорость", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = @"1",
            scale = 1,
            offset= 0,
            bit = 1,
            bitwidth = -1
        };
        list.Add(ele);

        ele = new ECUXMLParameterElement {
            id = "FAN_HI",
            command = 0,
            mode = 0,
            basename = "Status2104_13",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Вент.высокая скорость", "Вентилятор охлаждения высокая скорость", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = @"1",
            scale = 1,
            offset= 0,
            bit = 2,
            bitwidth = -1
        };
        list.Add(ele);

        // Core2111 is the basenamedata of the four TimingAdvance entries.
        ele = new ECUXMLParameterElement {
            id = "Core2111",
            command = 0,
            mode = 0,
            rawcommand = "2111",
            replyoffset = 0,
            text_len = 0,
            command_length = 2,
            value = @"2",
            scale = 1,
            offset= 0,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);

        // The timing entries use no eval; they read replyoffsets 5, 6, 7 and 8 of Core2111.
        // Because -95.25 is exactly 127 × 0.75, applying scale 0.75 before offset -95.25 maps raw
        // 127 to 0 degrees, 0 to -95.25 and 255 to 96.
        ele = new ECUXMLParameterElement {
            id = "TimingAdvance",
            command = 0,
            mode = 0,
            basenamedata = "Core2111",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "УОЗ ц1", "Угол опережения зажигания, цилиндр 1", null } }
            },
            replyoffset = 5,
            text_len = 0,
            command_length = -1,
            units = @"degree",
            value = @" 0.75 ",
            scale = 0.75,
            offset= -95.25,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);
        ele = new ECUXMLParameterElement {
            id = "TimingAdvance2",
            command = 0,
            mode = 0,
            basenamedata = "Core2111",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "УОЗ ц2", "Угол опережения зажигания, цилиндр 2", null } }
            },
            replyoffset = 6,
            text_len = 0,
            command_length = -1,
            units = @"degree",
            value = @" 0.75 ",
            scale = 0.75,
            offset= -95.25,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);
        ele = new ECUXMLParameterElement {
            id = "TimingAdvance3",
            command = 0,
            mode = 0,
            basenamedata = "Core2111",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "УОЗ ц3", "Угол опережения зажигания, цилиндр 3", null } }
            },
            replyoffset = 7,
            text_len = 0,
            command_length = -1,
            units = @"degree",
            value = @" 0.75 ",
            scale = 0.75,
            offset= -95.25,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);
        ele = new ECUXMLParameterElement {
            id = "TimingAdvance4",
            command = 0,
            mode = 0,
            basenamedata = "Core2111",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "УОЗ ц4", "Угол опережения зажигания, цилиндр 4", null } }
            },
            replyoffset = 8,
            text_len = 0,
            command_length = -1,
            units = @"degree",
            value = @" 0.75 ",
            scale = 0.75,
            offset= -95.25,
            bit = -1,
            bitwidth = -1
        };
        list.Add(ele);
        // Activate registers the entries in this returned order.
        return list;
    }
}

}
