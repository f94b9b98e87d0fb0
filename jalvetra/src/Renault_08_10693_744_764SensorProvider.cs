/*
 * Registers diagnostic sensors for a Renault air-conditioning control unit. It builds a fixed list
 * of parameter elements in code and turns each one into a sensor. The constructor sets the
 * namespace, the adapter header strings and the localized description. Activate then gets the list
 * from GetAllParameterElements, passes each element to the inherited CreateSensor, and records the
 * resulting sensor and its per-language names in the registry. The elements come in three kinds:
 * raw-request elements (rawcommand plus a byte count), derived elements that read reply bytes of a
 * raw-request element through basenamedata and an eval expression, and elements that refine
 * another element through basename with value, bit or bitwidth.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// The only mutable state this class declares is the init flag. Namespace, the headers and
    /// Description are assigned here without being declared, so they are members of the base type.
    /// </summary>
    public class Renault_08_10693_744_764SensorProvider : BaseECUXMLSensorProvider
    {
        #region Fields
        // file name
        public const string NAME = "Renault_08_10693_744_764.ecuxml";

        /// <summary>
        /// Set only at the end of a completed Activate. If CreateSensor or the registry throws part
        /// way, the flag stays false and the sensors already added stay in the registry, so a
        /// second call walks the whole list again from the start.
        /// </summary>
        private bool isInitialized;
        #endregion

        #region Constructors
        /// <summary>
        /// Sets configuration values only. No request is sent and no element or sensor is built
        /// until Activate runs.
        /// </summary>
        public Renault_08_10693_744_764SensorProvider()
        {
        // The same string is used as milgroup by the 08.2.MIL element, which ties that fault-code
        // sensor to this unit.
        Namespace = "Renault_08_10693";
        // Semicolon-separated adapter commands. Requests go out with header 744 and replies are
        // filtered on 764, matching the numbers in the class name, and flow control also uses
        // header 744. The last entry, 10C0, is the only one without an AT prefix.
        StandardHeader = "ATSH744; ATCRA764; ATFCSH744; 10C0;";
        // Alternative header set using 7E0 for requests and 7E8 for replies, the standard OBD-II
        // CAN addresses of the first engine unit. It ends without the extra non-AT entry that
        // StandardHeader has.
        OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;"; 
        // Keys are language codes; only English and Russian are given.
        Description = new Dictionary<string, string> {
            { "en", "Renault AIR CONDITIONING 10693" },
            { "ru", "Renault система кондиционер 08"}
        };
        }
        #endregion

        /// <summary>
        /// Registers one sensor per element that CreateSensor accepts, plus a locale entry for each
        /// language pair of that element. It must not be called twice on the same instance after it
        /// has completed.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Stops every sensor from being registered a second time. It throws a plain Exception
            // instead of returning quietly, so callers see the repeated call.
            if (isInitialized) throw new Exception("Can't do double init");
            // A new list is built on each call, so the element objects are never shared with
            // another provider instance.
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();
            foreach (ECUXMLParameterElement p in parameters)
            {
                // The inherited CreateSensor receives both the element and the registry and may
                // return null. Which kind of sensor it makes depends on the element fields set
                // below, such as clazz, rawcommand, basenamedata or basename.
                CoreSensor sensor = CreateSensor(p, registry);
                // A null sensor is logged with the element id and skipped. The loop goes on with
                // the next element, so one element that yields no sensor does not stop the rest.
                if (sensor != null)
                {
                    // Added before its locales; each AddLocale call below receives this same
                    // sensor object.
                    registry.Add(sensor);
                    // Every element here that sets langs does so with a collection initializer.
                    // That adds to a collection the element already holds instead of replacing it,
                    // so langs exists on every element and the loop just runs zero times for
                    // elements that set none.
                    foreach (KeyValuePair<string, string[]> langpair in p.langs)
                    {
                        // The array slots are passed out of order: slot 2 first, then slot 0 and
                        // slot 1. In this file slot 0 holds the display name and the other two are
                        // null. For example, External_temperature with key "" gives
                        // AddLocale(sensor, "", null, "External temperature", null). Entries built
                        // as new string[3] pass three nulls. Every array here has three slots; a
                        // shorter one would throw at Value[2].
                        registry.AddLocale(sensor, langpair.Key, langpair.Value[2], langpair.Value[0], langpair.Value[1]);
                    }
                }
                else Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
            }
            // Reached only when every element was handled without an exception.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the full element list in a fixed order, reusing the variable p. Each element is a
        /// new object, so reassigning p does not change elements already added. Most fields repeat
        /// the same defaults: command and mode 0, scale 1.0, offset 0.0, command_length -1 outside
        /// raw-request elements, and bit and bitwidth -1 unless a field is being selected. The
        /// order is not dependency order: derived elements appear before the raw-request elements
        /// they name.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement p = null;
                // Carries only its id and default values. No rawcommand, basenamedata, eval,
                // basename or langs is set.
                p = new ECUXMLParameterElement {
                    id = "RenaultGroup",
                    command = 0,
                    mode = 0,
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Fault-code read handled by jalvetra.MILSensor with raw request 17FF00.
            p = new ECUXMLParameterElement {
                    id = "08.1.MIL",
                    command = 0,
                    mode = 0,
                    clazz = "jalvetra.MILSensor",
                    rawcommand = "17FF00",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Second fault-code element. Its class name RenaultMILSensor has no namespace, unlike
            // jalvetra.MILSensor in the first one. It uses raw request 1902AF, and its milgroup
            // equals the Namespace set in the constructor.
            p = new ECUXMLParameterElement {
                    id = "08.2.MIL",
                    command = 0,
                    mode = 0,
                    clazz = "RenaultMILSensor",
                    rawcommand = "1902AF",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    milgroup = "Renault_08_10693",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Sets only rawcommand 14FF00; there is no clazz, eval, langs or units.
            p = new ECUXMLParameterElement {
                    id = "08.1.ClearDTC",
                    command = 0,
                    mode = 0,
                    rawcommand = "14FF00",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Same shape as 08.1.ClearDTC, but its raw request 14FFFFFF is four bytes long,
            // against three.
            p = new ECUXMLParameterElement {
                    id = "08.2.ClearDTC",
                    command = 0,
                    mode = 0,
                    rawcommand = "14FFFFFF",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);

            // Reads byte 11 of the Core_08_2121 reply. A value of 0x7B (123) gives 0.1*123 = 12.3
            // volts. 0xFF takes the first branch and gives 25.5, which equals 0.1*255, so the
            // check does not change the number. Its single langs entry is an empty three-slot
            // array, so all its locale strings are null.
            p = new ECUXMLParameterElement {
                    id = "ControlModuleVoltage",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core_08_2121",
                    eval = "(get(11)==0xFF)?(25.5):(0.1*get(11))",
                    langs = { {"", new string[3]  } },
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "volts",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Byte 0 of Core_08_2121, at 0.4 per step minus 40. A raw 150 gives 0.4*150-40 = 20 °C
            // and 0 gives -40. The fixed 62 for 0xFF equals 0.4*255-40.
            p = new ECUXMLParameterElement {
                    id = "Evaporator_temperature",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core_08_2121",
                    eval = "(get(0)==0xFF)?(62):(0.4*get(0)-40)",
                    langs = { {"",    new string[] {"Evaporator temperature",   null , null}   },
                              {"ru",  new string[] {"Температура  испарителя" , null , null}    }},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Byte 14 of Core_08_2122 minus 40 with no scaling, so one step is one degree: 60
            // gives 20 °C. For 0xFF the fixed 215 is the same as 255-40.
            p = new ECUXMLParameterElement {
                    id = "External_temperature",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core_08_2122",
                    eval = "(get(14)==0xFF)?(215):(get(14)-40)",
                    langs = { {"",   new string[] {"External temperature", null , null}},
                              {"ru", new string[] {"Наружная температура", null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Byte 10 of Core_08_2121 passed through unchanged, so a raw 200 is reported as 200.
            // This is a different byte from byte 10 of Core_08_2122, which Night_lighting_level
            // reads.
            p = new ECUXMLParameterElement {
                    id = "Pass_compartment_fan_pwm_value",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core_08_2121",
                    eval = "get(10)",
                    langs = { {"",   new string[] {"Pass. compartment fan pwm value",      null , null}},
                              {"ru", new string[] {"Установка pwm эл. вентилят. салона", null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Byte 9 of Core_08_2121 in tenths of a volt: 120 gives 12.0 V and 255 gives 25.5 V.
            // Unlike ControlModuleVoltage, there is no 0xFF branch.
            p = new ECUXMLParameterElement {
                    id = "Ventilation_speed_control",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core_08_2121",
                    eval = "0.1*get(9)",
                    langs = { {"", new string[]   {"Ventilation speed control",         null , null}},
                              {"ru", new string[] {"Управление скоростью вентилятора", null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "volts",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Helper that takes byte 6 of Core_08_2127, with no langs or units;
            // Distribution_flap_position names it as its basename. The same helper-plus-reading
            // pair repeats for bytes 0, 7, 1, 10, 4, 9 and 3 of Core_08_2127.
            p = new ECUXMLParameterElement {
                    id = "ParameterCore_08_2127_6",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2127",
					eval = "get(6)",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Refines ParameterCore_08_2127_6 with value 1 and bitwidth 7 while bit stays -1. How
            // these fields narrow the base value is settled by CreateSensor and the sensor it
            // returns.
            p = new ECUXMLParameterElement {
                    id = "Distribution_flap_position",
                    command = 0,
                    mode = 0,
                    basename = "ParameterCore_08_2127_6",
                    langs = { {"",   new string[] {"Distribution flap position",       null , null}},
                              {"ru", new string[] {"Положение распределит. заслонки", null , null}}},  
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "1",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (7)
                    };
                elements.Add(p);
            // Byte 0 of Core_08_2127, used only as the basename of Timing_motor_setpoint.
            p = new ECUXMLParameterElement {
                id = "ParameterCore_08_2127_0",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2127",
					eval = "get(0)",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Uses the same value 1 and bitwidth 7 as the other flap and motor readings built over
            // Core_08_2127.
            p = new ECUXMLParameterElement {
                    id = "Timing_motor_setpoint",
                    command = 0,
                    mode = 0,
                    basename = "ParameterCore_08_2127_0",
                    langs = { {"",   new string[] {"Timing motor setpoint",                       null , null}},
                              {"ru", new string[] {"Зад полож э-дв прив засл распр воз поток", null , null}}}, 
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "1",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (7)
                    };
                elements.Add(p);
            // Byte 7 of Core_08_2127, used only by Left_mixing_flap_position.
            p = new ECUXMLParameterElement {
                    id = "ParameterCore_08_2127_7",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2127",
					eval = "get(7)",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Left-side flap reading over byte 7. Its right-side counterpart reads byte 10.
            p = new ECUXMLParameterElement {
                    id = "Left_mixing_flap_position",
                    command = 0,
                    mode = 0,
                    basename = "ParameterCore_08_2127_7",
                    langs = { {"",  new string[] {"Left mixing flap position",         null , null}},
                              {"ru", new string[] {"Положение левой смесит. заслонки" , null , null}}}, 
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "1",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (7)
                    };
                elements.Add(p);
            // Byte 1 of Core_08_2127, used only by Left-hand_mixer_motor_setpoint.
            p = new ECUXMLParameterElement {
                    id = "ParameterCore_08_2127_1",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2127",
					eval = "get(1)",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Left-hand setpoint over byte 1. The right-hand setpoint further down reads byte 4.
            p = new ECUXMLParameterElement {
                    id = "Left-hand_mixer_motor_setpoint",
                    command = 0,
                    mode = 0,
                    basename = "ParameterCore_08_2127_1",
                    langs = { {"",  new string[] {"Left-hand mixer motor setpoint",           null , null}},
                              {"ru",  new string[] {"Задан пол эл/дв прив лев зас см возд пот", null , null}}},  
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "1",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (7)
                    };
                elements.Add(p);
            // Byte 10 of Core_08_2127, used only by Right_mixing_flap_position.
            p = new ECUXMLParameterElement {
                    id = "ParameterCore_08_2127_10",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2127",
					eval = "get(10)",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Mirrors Left_mixing_flap_position field for field, except for its base helper.
            p = new ECUXMLParameterElement {
                    id = "Right_mixing_flap_position",
                    command = 0,
                    mode = 0,
                    basename = "ParameterCore_08_2127_10",
                    langs = { {"",  new string[] {"Right mixing flap position",        null , null}},
                              {"ru",  new string[] {"Положение правой смесит. заслонки", null , null}}},                       
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "1",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (7)
                    };
                elements.Add(p);
            // Byte 4 of Core_08_2127, used only by Right-hand_mixer_motor_setpoint.
            p = new ECUXMLParameterElement {
                    id = "ParameterCore_08_2127_4",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2127",
					eval = "get(4)",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Mirrors Left-hand_mixer_motor_setpoint, but over byte 4 instead of byte 1.
            p = new ECUXMLParameterElement {
                    id = "Right-hand_mixer_motor_setpoint",
                    command = 0,
                    mode = 0,
                    basename = "ParameterCore_08_2127_4",
                    langs = { {"", new string[]   {"Right-hand mixer motor setpoint",          null , null}},
                              {"ru",  new string[] {"Задан пол эл/дв прив пр засл см возд пот", null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "1",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (7)
                    };
                elements.Add(p);
            // Byte 9 of Core_08_2127, used only by Recycling_flap_position.
            p = new ECUXMLParameterElement {
                    id = "ParameterCore_08_2127_9",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2127",
					eval = "get(9)",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Flap position over byte 9, paired with the motor setpoint over byte 3 just below.
            p = new ECUXMLParameterElement {
                    id = "Recycling_flap_position",
                    command = 0,
                    mode = 0,
                    basename = "ParameterCore_08_2127_9",
                    langs = { {"",   new string[] {"Recycling flap position",         null , null}},
                              {"ru", new string[] {"Положение заслонки рециркуляции", null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "1",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (7)
                    };
                elements.Add(p);
            // Byte 3 of Core_08_2127, the last of the eight helpers over that request.
            p = new ECUXMLParameterElement {
                    id = "ParameterCore_08_2127_3",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2127",
					eval = "get(3)",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Setpoint over byte 3, built the same way as the other setpoints over Core_08_2127.
            p = new ECUXMLParameterElement {
                    id = "Recirculation_motor_setpoint",
                    command = 0,
                    mode = 0,
                    basename = "ParameterCore_08_2127_3",
                    langs = { {"",   new string[] {"Recirculation motor setpoint",              null , null}},
                              {"ru", new string[] {"Задан пол эл/дв прив засл рецирк воздуха", null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    value = "1",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (7)
                    };
                elements.Add(p);
            // Multiplies byte 12 of Core_08_2122 by 50 before any refinement, so a raw 10 becomes
            // 500. The sunshine reading built on it therefore starts from a value already fifty
            // times the byte.
            p = new ECUXMLParameterElement {
                    id = "ParameterCore_08_2122_12",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2122",
					eval = "50*get(12)",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Uses bitwidth 5 instead of the 7 used by the flap readings; value is 1 and bit stays
            // -1.
            p = new ECUXMLParameterElement {
                    id = "Left-hand_sunshine_sensor",
                    command = 0,
                    mode = 0,
                    basename = "ParameterCore_08_2122_12",
                    langs = { {"",   new string[] {"Left-hand sunshine sensor",             null , null}},
                              {"ru", new string[] {"Левый датчик интенс. солн. освещения",  null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "W/mÂ²",
                    value = "1",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (5)
                    };
                elements.Add(p);
            // Same as the left-hand helper but reads byte 13, again times 50: a raw 4 becomes 200.
            p = new ECUXMLParameterElement {
                    id = "ParameterCore_08_2122_13",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2122",
						eval = "50*get(13)",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Mirrors Left-hand_sunshine_sensor over byte 13, with the same bitwidth 5.
            p = new ECUXMLParameterElement {
                    id = "Right-hand_sunshine_sensor",
                    command = 0,
                    mode = 0,
                    basename = "ParameterCore_08_2122_13",
                    langs = { {"",  new string[] {"Right-hand sunshine sensor",              null , null}},
                              {"ru", new string[] {"Правый датчик интенс. солн. освещения",  null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "W/mÂ²",
                    value = "1",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (5)
                    };
                elements.Add(p);
            // Byte 10 of Core_08_2122 at 0.4 per step: 125 gives 50 percent. The fixed 102 for
            // 0xFF equals 0.4*255.
            p = new ECUXMLParameterElement {
                    id = "Night_lighting_level",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core_08_2122",
                    eval = "(get(10)==0xFF)?(102):(0.4*get(10))",
                    langs = { {"",   new string[] {"Night lighting level",  null , null}},
                              {"ru", new string[] {"Ночной уровень освещения", null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Half a percent per step of byte 2 of Core_08_2121: 90 gives 45 percent and 200 gives
            // 100.
            p = new ECUXMLParameterElement {
                    id = "Humidity",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core_08_2121",
                    eval = "0.5*get(2)",
                    langs = { {"",   new string[] {"Humidity",   null , null}},
                              {"ru", new string[] {"Влажность", null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "percent",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Same formula as Evaporator_temperature, but on byte 1 and with no 0xFF branch: 0
            // gives -40 and 255 gives 62.
            p = new ECUXMLParameterElement {
                    id = "Internal_temperature",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core_08_2121",
                    eval = "0.4*get(1)-40",
                    langs = { {"",  new string[] {"Internal temperature",  null , null}},
                              {"ru", new string[] {"Внутренняя температура", null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "celsius",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Reads bytes 4, 5 and 6 of the Core_08_1906FF reply as one 24-bit big-endian number.
            // The bytes 0x01 0x02 0x03 give 65536 + 512 + 3 = 66051 km, and the largest possible
            // value is 16777215.
            p = new ECUXMLParameterElement {
                    id = "Mileage_since_last_appearance_of_fault",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core_08_1906FF",
                    eval = "(get(4)*65536 + get(5)*256 + get(6))",
                    langs = { {"",  new string[] {"Mileage since last appearance of fault", null , null}},
                              {"ru", new string[] {"Пробег а/м при последнем появл. неиспр.", null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    units = "km",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Raw-request element that every reading naming basenamedata Core_08_2121 takes bytes
            // from. The request 2121 is two bytes long, which matches command_length 2.
            p = new ECUXMLParameterElement {
                id = "Core_08_2121",
                command = 0,
                mode = 0,
                rawcommand = "2121",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2", // this works like mode 2, PID 21. This means we compare only first 2 bytes against command
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = (-1)
                    };
                elements.Add(p);
            // Source for External_temperature, the sunshine helpers, Night_lighting_level and the
            // StatusCore_08_2122 bytes. An element with this same id and the same fields is added
            // again below, once before each group of status readings, and Activate passes every
            // copy to CreateSensor separately.
            p = new ECUXMLParameterElement {
                id = "Core_08_2122",
                command = 0,
                mode = 0,
                rawcommand = "2122",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2", // this works like mode 2, PID 21. This means we compare only first 2 bytes against command
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = (-1)
                    };
                elements.Add(p);
            // A three-byte raw request, so command_length and value are 3 instead of the 2 used by
            // the 21xx requests. Only Mileage_since_last_appearance_of_fault reads from it.
            p = new ECUXMLParameterElement {
                id = "Core_08_1906FF",
                command = 0,
                mode = 0,
                rawcommand = "1906FF",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3", // this works like mode 19, PID 06FF. This means we compare only first 3 bytes against command
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = (-1)
                    };
                elements.Add(p);
            // Source of the eight ParameterCore_08_2127 helpers. All of them were added to the
            // list before this element.
            p = new ECUXMLParameterElement {
                id = "Core_08_2127",
                command = 0,
                mode = 0,
                rawcommand = "2127",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2", // this works like mode 2, PID 21. This means we compare only first 2 bytes against command
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = (-1)
                    };
                elements.Add(p);
            // Copy of Core_08_2122, placed directly before StatusCore_08_2122_2, which reads it.
            p = new ECUXMLParameterElement {
                id = "Core_08_2122",
                command = 0,
                mode = 0,
                rawcommand = "2122",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2", // this works like mode 2, PID 21. This means we compare only first 2 bytes against command
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = (-1)
                    };
                elements.Add(p);
            // Raw byte 2 of Core_08_2122 with an empty three-slot langs entry.
            // AIR_CONDITIONING_REQUEST and PASSENGER_COMPARTMENT_FAN both refine it, with bit 4
            // and bit 7.
            p = new ECUXMLParameterElement {
                    id = "StatusCore_08_2122_2",
                    command = 0,
                    mode = 0,
                    basenamedata = "Core_08_2122",
                    eval = "get(2)",
                    langs = { {"",  new string[3]}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Sets bit 4 and leaves bitwidth at -1. This is the opposite combination to the flap
            // readings, which set bitwidth and leave bit at -1.
            p = new ECUXMLParameterElement {
                id = "AIR_CONDITIONING_REQUEST",
                command = 0,
                mode = 0,
                basename = "StatusCore_08_2122_2",
                langs = { {"",  new string[] {"AIR CONDITIONING REQUEST",           null , null}},
                          {"ru", new string[] {"ЗАПРОС КОНДИЦИОНИРОВАНИЯ ВОЗДУХА", null , null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = 4,
                bitwidth = (-1)
                };
            elements.Add(p);
            // Copy of Core_08_2122, placed directly before StatusCore_08_2122_15.
            p = new ECUXMLParameterElement {
                    id = "Core_08_2122",
                    command = 0,
                    mode = 0,
                    rawcommand = "2122",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = 2,
                    value = "2", // this works like mode 2, PID 21. This means we compare only first 2 bytes against command
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Raw byte 15 of Core_08_2122; the two readings that follow both use it as their
            // basename.
            p = new ECUXMLParameterElement {
                    id = "StatusCore_08_2122_15",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2122",
					eval = "get(15)",
                    langs = { {"", new string[3]}},
                        replyoffset = 0,
                        text_len = 0,
                        command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Selects bit 2 of byte 15, with value 1 and bitwidth -1.
            p = new ECUXMLParameterElement {
                id = "AC_PROHIBITED_BY_INJECTION_COMPUTER",
                    command = 0,
                    mode = 0,
                    basename = "StatusCore_08_2122_15",
                    langs = { {"",  new string[] {"AC PROHIBITED BY INJECTION COMPUTER",         null , null}},
                              {"ru", new string[] {"РАБОТА КОНД. ЗАПРЕЩЕНА КОМП. ВПРЫСКА", null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "1",
                    scale = 1.0,
                    offset = 0.0,
                    bit = 2,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Has the same base byte as AC_PROHIBITED_BY_INJECTION_COMPUTER, but sets bitwidth 2
            // and leaves bit at -1, so the two differ in which field holds the 2.
            p = new ECUXMLParameterElement {
                    id = "ENGINE_RUNNING",
                    command = 0,
                    mode = 0,
                    basename = "StatusCore_08_2122_15",
                    langs = { {"",  new string[] {"ENGINE RUNNING",      null , null}},
                              {"ru", new string[] {"РАБОТАЮЩИЙ ДВИГАТЕЛЬ", null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "1",
                    scale = 1.0,
                        offset = 0.0,
                    bit = -1,
                    bitwidth = (2)
                    };
                elements.Add(p);
            // Copy of Core_08_2122, placed directly before StatusCore_08_2122_3.
            p = new ECUXMLParameterElement {
                    id = "Core_08_2122",
                    command = 0,
                    mode = 0,
                    rawcommand = "2122",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = 2,
                    value = "2", // this works like mode 2, PID 21. This means we compare only first 2 bytes against command
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Raw byte 3 of Core_08_2122, used only by HEATED_REAR_SCREEN_REQUEST.
            p = new ECUXMLParameterElement {
                    id = "StatusCore_08_2122_3",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2122",
					eval = "get(3)",
                    langs = { {"", new string[3]}},
                        replyoffset = 0,
                        text_len = 0,
                        command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Selects bit 3 of byte 3, the same pattern as AIR_CONDITIONING_REQUEST.
            p = new ECUXMLParameterElement {
                id = "HEATED_REAR_SCREEN_REQUEST",
                command = 0,
                mode = 0,
                basename = "StatusCore_08_2122_3",
                langs = { {"",  new string[] {"HEATED REAR SCREEN REQUEST",            null , null}},
                          {"ru", new string[] {"ЗАПРОС НА ВКЛ ОБОГРЕВА ЗАДНЕГО СТЕКЛА", null , null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = 3,
                bitwidth = (-1)
                };
            elements.Add(p);
            // Reuses StatusCore_08_2122_2, already built for AIR_CONDITIONING_REQUEST, and selects
            // bit 7 of it instead of bit 4.
            p = new ECUXMLParameterElement {
                    id = "PASSENGER_COMPARTMENT_FAN",
                command = 0,
                mode = 0,
					basename = "StatusCore_08_2122_2",
                    langs = { {"",    new string[] {"PASSENGER COMPARTMENT FAN", null , null}},
                              {"ru",  new string[] {"ВЕНТИЛЯТОР САЛОНА"        , null , null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = 7,
                bitwidth = (-1)
                    };
                elements.Add(p);
            // Raw request 2101, two bytes, for the StatusCore_08_2101 readings. An identical
            // element is added again before StatusCore_08_2101_9.
            p = new ECUXMLParameterElement {
                id = "Core_08_2101",
                command = 0,
                mode = 0,
                rawcommand = "2101",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2", // this works like mode 2, PID 21. This means we compare only first 2 bytes against command
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = (-1)
                    };
                elements.Add(p);
            // Raw byte 2 of Core_08_2101 with an empty three-slot langs entry.
            p = new ECUXMLParameterElement {
                    id = "StatusCore_08_2101_2",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2101",
					eval = "get(2)",
                    langs = { {"", new string[3]}},
                        replyoffset = 0,
                        text_len = 0,
                        command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
                // Sets value 1 with both bit and bitwidth at -1, so unlike the other status
                // readings no field selection is given.
                p = new ECUXMLParameterElement {
                id = "HEATING_RESISTOR_TYPE",
                command = 0,
                mode = 0,
                basename = "StatusCore_08_2101_2",
                langs = { {"",  new string[] {"HEATING RESISTOR TYPE",           null , null}},
                          {"ru", new string[] {"ТИП НАГРЕВАТЕЛЬНЫХ РЕЗИСТОРОВ", null , null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = (-1)
                };
            elements.Add(p);
            // Copy of Core_08_2101, placed directly before StatusCore_08_2101_9.
            p = new ECUXMLParameterElement {
                id = "Core_08_2101",
                command = 0,
                mode = 0,
                rawcommand = "2101",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2", // this works like mode 2, PID 21. This means we compare only first 2 bytes against command
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = (-1)
                    };
                elements.Add(p);
            // Raw byte 9 of Core_08_2101, used only by TOXICITY_SENSOR.
            p = new ECUXMLParameterElement {
                    id = "StatusCore_08_2101_9",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2101",
					eval = "get(9)",
                    langs = { {"", new string[3]}},
                        replyoffset = 0,
                        text_len = 0,
                        command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Same shape as HEATING_RESISTOR_TYPE: value 1, with neither bit nor bitwidth set.
            p = new ECUXMLParameterElement {
                id = "TOXICITY_SENSOR",
                command = 0,
                mode = 0,
                basename = "StatusCore_08_2101_9",
                langs = { {"",  new string[] {"TOXICITY SENSOR",              null , null}},
                          {"ru", new string[] {"ДАТЧИК ТОКСИЧНОСТИ ВОЗДУХА", null , null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = (-1)
                };
            elements.Add(p);
            // Raw request 2180, two bytes; only StatusCore_08_2180_5 reads it.
            p = new ECUXMLParameterElement {
                    id = "Core_08_2180",
                    command = 0,
                    mode = 0,
                    rawcommand = "2180",
                    replyoffset = 0,
                    text_len = 0,
                    command_length = 2,
                    value = "2", // this works like mode 2, PID 21. This means we compare only first 2 bytes against command
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Raw byte 5 of Core_08_2180, with an empty three-slot langs entry.
            p = new ECUXMLParameterElement {
                    id = "StatusCore_08_2180_5",
                    command = 0,
                    mode = 0,
					basenamedata = "Core_08_2180",
					eval = "get(5)",
                    langs = { {"", new string[3]}},
                        replyoffset = 0,
                        text_len = 0,
                        command_length = -1,
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);
            // Sets value 1 with no bit or bitwidth over byte 5 of the 2180 reply.
            p = new ECUXMLParameterElement {
                id = "FAULT_FINDING_VERSION",
                command = 0,
                mode = 0,
                basename = "StatusCore_08_2180_5",
                langs = { {"",  new string[] {"FAULT FINDING VERSION", null , null}},
                          {"ru", new string[] {"ВЕРСИЯ ДИАГНОСТИКИ",   null , null}}},
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = (-1)
                };
            elements.Add(p);
            // Same id, base and fields as the element added just before it; both copies go into
            // the list.
            p = new ECUXMLParameterElement {
                    id = "FAULT_FINDING_VERSION",
                    command = 0,
                    mode = 0,
					basename = "StatusCore_08_2180_5",
                    langs = { {"",  new string[] {"FAULT FINDING VERSION", null , null}},
                              {"ru", new string[] {"ВЕРСИЯ ДИАГНОСТИКИ",   null , null}}},
                    replyoffset = 0,
                    text_len = 0,
                    command_length = -1,
                    value = "1",
                    scale = 1.0,
                    offset = 0.0,
                    bit = -1,
                    bitwidth = (-1)
                    };
                elements.Add(p);

            // The list holds every element in insertion order, repeated ids included, and Activate
            // walks it once in that order.
            return elements;
        }
    }
}
