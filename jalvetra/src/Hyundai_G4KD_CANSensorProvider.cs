/*
 * Registers one engine control unit's sensors. The constructor sets the namespace, the request
 * headers and English and Russian descriptions. Activate takes every ECUXMLParameterElement from
 * GetAllParameterElements, turns it into a CoreSensor through the inherited CreateSensor, adds it
 * to the SensorRegistry and attaches its locale strings. The elements form chains. Core2101 and
 * Core2102 carry a rawcommand. Status entries name a Core entry as basenamedata and apply an eval
 * such as get(6). Flag entries name a Status entry as basename and pick one bit from it. Activate
 * may run once per instance; a second call throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {

public class Hyundai_G4KD_CANSensorProvider : BaseECUXMLSensorProvider {
    /// <summary>
    /// Both headers start with the ELM327 ATSH command and 7E0. StandardHeader adds a further
    /// semicolon-separated field that OBD2Header lacks.
    /// </summary>
    public Hyundai_G4KD_CANSensorProvider(): base() {
        this.Namespace = "Hyundai_G4KD_CAN";
        this.StandardHeader = "ATSH7E0; 1090;";
        this.OBD2Header = "ATSH7E0";
        this.Description = new Dictionary<string, string>() {
                                                                    { "en", "Hyundai G4KD CAN" },
                                                                    { "ru", "Hyundai G4KD CAN" }
                                                            };
    }

    /// <summary>
    /// This is the same file name that the G4KD plus-AT provider passes to ECUXMLSensorProvider.
    /// </summary>
    public const String NAME = "Hyundai_G4KD_CAN.ecuxml";
    /// <summary>
    /// Activate sets this only after its loop finishes. An exception from CreateSensor or the
    /// registry leaves it false, so a later call would run the whole loop again against a registry
    /// that already holds the earlier sensors.
    /// </summary>
    private bool isInitialized;

    /// <summary>
    /// Sensors go into the registry one at a time in list order, and each CreateSensor call gets
    /// that same registry. An element that names another by basename or basenamedata is therefore
    /// built after the one it names has been registered.
    /// </summary>
    public override void Activate(SensorRegistry registry) {
        if (isInitialized) throw new Exception("Can't do double init");
        var parametersElements = GetAllParameterElements();
        foreach (ECUXMLParameterElement ele in parametersElements) {
            // A null result is logged with the element id and skipped. The remaining elements are
            // still processed and the provider still ends up initialized.
            CoreSensor sensor = CreateSensor(ele, registry);
            if (sensor != null) {
                registry.Add(sensor);
                foreach (KeyValuePair<string, string[]> desc in ele.langs) {
                    // Each langs entry maps a language key to a three-slot array, and AddLocale
                    // gets slot 2 first, then slots 0 and 1. For ConditionerStatus that is null,
                    // then the short label, then the long label. Status entries use the key ""
                    // with all three slots null.
                    registry.AddLocale(sensor, desc.Key, 
                        desc.Value[2], desc.Value[0], desc.Value[1]);
                }
            }
        else Logger.error("ECUXMLSensorProvider", "Sensor is null: " + ele.id);
        }
        isInitialized = true;
    }

    /// <summary>
    /// Builds a new list on each call, so Activate gets new element objects. The 16 ids in it are
    /// all distinct.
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
        // HyundaiGroup sets no rawcommand, eval, clazz or base. Its other fields carry the neutral
        // values repeated through this list: scale 1, offset 0, and bit and bitwidth -1.
        list.Add(ele);

        // ClearDTC and MIL carry a rawcommand with command_length -1. The Core entries instead set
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
        // Of all the entries here, only MIL names a clazz, KWPMILSensor.
        list.Add(ele);

        // Three entries name Core2101 as basenamedata: Status2101_6, Status2101_7 and
        // FuelSystemStatus_Trim.
        ele = new ECUXMLParameterElement {
            id = "Core2101",
            command = 0,
            mode = 0,
            rawcommand = "2101",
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

        // Status2101_6 applies get(6) to Core2101's data. It has no real labels, only the "" key.
        // It is the basename for ConditionerStatus and ConditionerSwitch.
        ele = new ECUXMLParameterElement {
            id = "Status2101_6",
           
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            eval = "get(6)",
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

        // ConditionerStatus and ConditionerSwitch share Status2101_6 and differ only in bit, 3
        // versus 4. Both use bitwidth -1 and value "1".
        ele = new ECUXMLParameterElement {
            id = "ConditionerStatus",
            command = 0,
            mode = 0,
            basename = "Status2101_6",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Состояние конд.", "Состояние кондиционера", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = @"1",
            scale = 1,
            offset= 0,
            bit = 3,
            bitwidth = -1
        };
        list.Add(ele);

        ele = new ECUXMLParameterElement {
            id = "ConditionerSwitch",
            command = 0,
            mode = 0,
            basename = "Status2101_6",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Переключатель конд.", "Переключатель кондиционера", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = @"1",
            scale = 1,
            offset= 0,
            bit = 4,
            bitwidth = -1
        };
        list.Add(ele);

        // Status2101_7 applies get(7) and is the basename for three flags: ConditionerComp at bit
        // 1, FAN_LOW at bit 3 and FAN_HI at bit 4.
        ele = new ECUXMLParameterElement {
            id = "Status2101_7",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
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

        ele = new ECUXMLParameterElement {
            id = "ConditionerComp",
            command = 0,
            mode = 0,
            basename = "Status2101_7",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Компрессор конд.", "Компрессор кондиционера", null } }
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
            id = "FAN_LOW",
            command = 0,
            mode = 0,
            basename = "Status2101_7",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Вент.низкая скорость", "Вентилятор охлаждения низкая скорость", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = @"1",
            scale = 1,
            offset= 0,
            bit = 3,
            bitwidth = -1
        };
        list.Add(ele);

        ele = new ECUXMLParameterElement {
            id = "FAN_HI",
            command = 0,
            mode = 0,
            basename = "Status2101_7",
            langs = new Dictionary<string, string[]>() {
                { "ru", new[] { "Вент.высокая скорость", "Вентилятор охлаждения высокая скорость", null } }
            },
            replyoffset = 0,
            text_len = 0,
            command_length = -1,
            value = @"1",
            scale = 1,
            offset= 0,
            bit = 4,
            bitwidth = -1
        };
        list.Add(ele);

        // FuelSystemStatus_Trim skips the Status step. It names Core2101 directly, with
        // replyoffset 8 and bit 2 and no eval, and it sets no langs.
        ele = new ECUXMLParameterElement {
            id = "FuelSystemStatus_Trim",
            command = 0,
            mode = 0,
            basenamedata = "Core2101",
            replyoffset = 8,
            text_len = 0,
            command_length = -1,
            value = @"1",
            scale = 1,
            offset= 0,
            bit = 2,
            bitwidth = -1
        };
        list.Add(ele);

        // Core2102 is the basenamedata of the four InjectorPulseWidth entries.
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

        // The eval multiplies whatever get_wordle(42) returns by 0.004, so 250 becomes 1.0 in the
        // declared ms units. The four injector entries use positions 42, 44, 46 and 48, two apart.
        ele = new ECUXMLParameterElement {
            id = "InjectorPulseWidth",
            command = 0,
            mode = 0,
            basenamedata = "Core2102",
            eval = "get_wordle(42)*0.004",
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
            eval = "get_wordle(44)*0.004",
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
            eval = "get_wordle(46)*0.004",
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
            eval = "get_wordle(48)*0.004",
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
        // The order returned here is the order in which Activate registers the sensors.
        return list;
    }
}

}
