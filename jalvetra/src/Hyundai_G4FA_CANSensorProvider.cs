/*
 * Builds a fixed set of engine parameter definitions in code and turns each one into a sensor in a
 * registry. Activate gets the list from GetAllParameterElements and passes each element to the
 * inherited CreateSensor. It adds every non-null result to the registry and then attaches that
 * sensor's per-language names. The elements form a small tree: three entries carry a raw request
 * (Core2101, Core2102, Core2103), others read from those replies through basenamedata with an eval
 * expression or a reply offset, and a last layer picks single bits from an intermediate value
 * through basename. Each base element comes earlier in the list than the elements that name it,
 * and Activate may run once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Namespace, StandardHeader, OBD2Header, Description, CreateSensor and Logger are not declared
    /// here, so they come from the base class or elsewhere in the program; this class only fills
    /// them in and supplies the element list.
    /// </summary>
    public class Hyundai_G4FA_CANSensorProvider : BaseECUXMLSensorProvider
    {        
        /// <summary>
        /// Equals the Namespace set in the constructor followed by the .ecuxml extension.
        /// </summary>
        public const string NAME = "Hyundai_G4FA_CAN.ecuxml";

        /// <summary>
        /// Set only at the very end of Activate, after the whole element loop, so a call that
        /// throws partway through leaves it false.
        /// </summary>
        private bool isInitialized;

        public Hyundai_G4FA_CANSensorProvider()
        {
            Namespace = "Hyundai_G4FA_CAN"; // section in .ecuxml
            // ATSH7E0 is the ELM327 command that sets the request header to CAN ID 7E0, the usual
            // OBD-II address of the engine ECU. The standard header adds a second
            // semicolon-separated command after it, while the OBD2 header below sends only the
            // header change.
            StandardHeader = "ATSH7E0; 1090;";            
            OBD2Header = "ATSH7E0;";

            Description = new Dictionary<string, string>
            {
                {"en", "Hyundai G4FA CAN (i30)"},
                {"ru", ""}
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second call would add every sensor to the registry again, so it is refused with an
            // exception instead.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // The list is built fresh on each call, but the guard above limits that to one build
            // per instance.
            var parameters = GetAllParameterElements();
            foreach (var parameterEl in parameters)
            {
                // A null result does not stop the loop: it is logged below and the next element is
                // processed.
                var sensor = CreateSensor(parameterEl, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs value is a three-slot array passed to AddLocale in the order
                    // third, first, second. In this list the third slot is always null, and arrays
                    // made with new string[3] hold three nulls.
                    foreach (var language in parameterEl.langs)
                    {
                        registry.AddLocale(
                            sensor,
                            language.Key,
                            language.Value[2],
                            language.Value[0],
                            language.Value[1]
                            );
                    }
                }
                else
                {
                    // Only the id is logged, and no locale is registered for the skipped element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterEl.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Every element repeats the same default block (command and mode 0, offset 0.0, bit and
        /// bitwidth -1 unless a bit is picked, scale 1.0 except for the timing readings). Elements
        /// differ only in the fields that tie them to a request, a base element, a formula or
        /// locale text.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var res = new List<ECUXMLParameterElement>();

            // Carries neither a raw command nor a base link; every other element in the list has
            // one or the other.
            var p = new ECUXMLParameterElement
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
                bitwidth = -1
            };
            res.Add(p);
            // clear dtc codes
            p = new ECUXMLParameterElement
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
            // ClearDTC, like the MIL element below, sends its own rawcommand and sets
            // command_length -1, unlike the three Core requests, which set command_length 2.
            res.Add(p);
            // MIL status (check engine light)
            p = new ECUXMLParameterElement
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            // MIL is the only element in the list that sets clazz; all others leave it unset.
            res.Add(p);
           
            // Raw request whose rawcommand 2101 is four hex digits, two bytes, which matches
            // command_length 2. Status2101_6, Status2101_7 and FuelSystemStatus_Trim read from
            // this reply by position.
            p = new ECUXMLParameterElement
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
            res.Add(p);

            // Extracts position 6 of the Core2101 reply through eval. The two conditioner elements
            // below pick single bits from it through basename rather than basenamedata.
            p = new ECUXMLParameterElement
            {
                id = "Status2101_6",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(6)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);

            // Picks bit 3 of the Status2101_6 value; ConditionerSwitch reads bit 4 of the same
            // value, so both come from one extracted position.
            p = new ECUXMLParameterElement
            {
                id = "ConditionerStatus",
                command = 0,
                mode = 0,
                basename = "Status2101_6",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Состояние конд.", "Состояние кондиционера", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = 3,
                bitwidth = -1
            };
            res.Add(p);    
            
            // Same source as ConditionerStatus, one bit higher; only the bit index and the locale
            // text differ.
            p = new ECUXMLParameterElement
            {
                id = "ConditionerSwitch",
                command = 0,
                mode = 0,
                basename = "Status2101_6",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Переключатель конд.", "Переключатель кондиционера", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = 4,
                bitwidth = -1
            };
            res.Add(p);

            // Same pattern as Status2101_6, one position later. This value feeds the compressor
            // bit and the two fan bits.
            p = new ECUXMLParameterElement
            {
                id = "Status2101_7",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                eval = "get(7)",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);

            // Compressor state is bit 1 of position 7.
            p = new ECUXMLParameterElement
            {
                id = "ConditionerComp",
                command = 0,
                mode = 0,
                basename = "Status2101_7",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Компрессор конд.", "Компрессор кондиционера", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = 1,
                bitwidth = -1
            };
            res.Add(p); 
            
            // Bit 3 here belongs to Status2101_7, so it does not overlap ConditionerStatus, which
            // also uses bit 3 but of Status2101_6.
            p = new ECUXMLParameterElement
            {
                id = "FAN_LOW",
                command = 0,
                mode = 0,
                basename = "Status2101_7",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Вент.низкая скорость", "Вентилятор охлаждения низкая скорость", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = 3,
                bitwidth = -1
            };
            res.Add(p);      
            
            // Bit 4 of Status2101_7, one above FAN_LOW from the same value.
            p = new ECUXMLParameterElement
            {
                id = "FAN_HI",
                command = 0,
                mode = 0,
                basename = "Status2101_7",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Вент.высокая скорость", "Вентилятор охлаждения высокая скорость", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = 4,
                bitwidth = -1
            };
            res.Add(p);            

            // Unlike the status bits above, this reads bit 2 straight from the Core2101 reply at
            // replyoffset 8, with no eval and no intermediate element, and it sets no langs.
            p = new ECUXMLParameterElement
            {
                id = "FuelSystemStatus_Trim",
                command = 0,
                mode = 0,
                basenamedata = "Core2101",
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = 2,
                bitwidth = -1
            };
            res.Add(p);

            // request live often used data
            p = new ECUXMLParameterElement
            {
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
                bitwidth = -1
            };
            // Core2102 feeds the voltage, the two temperatures and the four injector readings that
            // follow.
            res.Add(p);
            // Control Module Voltage from 2102
            p = new ECUXMLParameterElement
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = @"get(29)*0.09425",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);

            // Position 31 times 0.75 minus 48: raw 160 gives 72 °C, raw 0 gives -48 and raw 255
            // gives 143.25, the full span of this formula.
            p = new ECUXMLParameterElement
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = @"get(31)*0.75-48",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Same temperature formula at position 33, two past the coolant reading.
            p = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = @"get(33)*0.75-48",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // The value get_wordle returns for position 42 is multiplied by 0.004 to give
            // milliseconds, so a reading of 1000 yields 4 ms. The four injector elements use
            // positions 42, 44, 46 and 48, two apart.
            p = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = @"get_wordle(42)*0.004",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Имп.форсунки 1-й цил.", "Длительность времени впрыска в 1-й цилиндр", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);

            // Cylinder 2 at position 44; only the position and the locale text differ from the
            // cylinder 1 element.
            p = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth2",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = @"get_wordle(44)*0.004",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Имп.форсунки 2-й цил.", "Длительность времени впрыска в 2-й цилиндр", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Cylinder 3 at position 46, same factor.
            p = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth3",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = @"get_wordle(46)*0.004",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Имп.форсунки 3-й цил.", "Длительность времени впрыска в 3-й цилиндр", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);

            // Cylinder 4 at position 48, the last of the four injector readings from Core2102.
            p = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth4",
                command = 0,
                mode = 0,
                basenamedata = "Core2102",
                eval = @"get_wordle(48)*0.004",
                langs = new Dictionary<string, string[]>
                {
                    {"ru", new[] {"Имп.форсунки 4-й цил.", "Длительность времени впрыска в 4-й цилиндр", null}}
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);

            // same as 2101
            p = new ECUXMLParameterElement
            {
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
                bitwidth = -1
            };
            // Core2103 feeds the oil temperature and the four timing elements that follow.
            res.Add(p);

            // Same 0.75 and minus 48 formula as the coolant reading, applied at position 35 of the
            // 2103 reply; raw 200 gives 102 °C.
            p = new ECUXMLParameterElement
            {
                id = "EngineOilTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                eval = @"get(35)*0.75-48",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Unlike the eval-based readings, timing comes straight from replyoffset 38 with
            // signed set to true and scale 0.75. Its locale uses the empty key with Russian text
            // rather than a block of nulls, and value repeats 0.75 as a space-padded string.
            p = new ECUXMLParameterElement
            {
                id = "TimingAdvance",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] {"УОЗ ц1", "Угол опережения зажигания, цилиндр 1", null}}
                },
                replyoffset = 38,
                text_len = 0,
                command_length = -1,
                units = "degree",
                value = " 0.75 ",
                signed = true,
                scale = 0.75,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Cylinder 2 reads the next position, 39. The four timing elements sit at 38 to 41,
            // one apart, whereas the injector readings are two apart.
            p = new ECUXMLParameterElement
            {
                id = "TimingAdvance2",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] {"УОЗ ц2", "Угол опережения зажигания, цилиндр 2", null}}
                },
                replyoffset = 39, 
                text_len = 0,
                command_length = -1,
                units = "degree",
                value = " 0.75 ",
                signed = true,
                scale = 0.75,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Cylinder 3 at position 40, with the same sign and scale settings.
            p = new ECUXMLParameterElement
            {
                id = "TimingAdvance3",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] {"УОЗ ц3", "Угол опережения зажигания, цилиндр 3", null}}
                },
                replyoffset = 40, 
                text_len = 0,
                command_length = -1,
                units = "degree",
                value = " 0.75 ",
                signed = true,
                scale = 0.75,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
            // Cylinder 4 at position 41; this is the last element in the list.
            p = new ECUXMLParameterElement
            {
                id = "TimingAdvance4",
                command = 0,
                mode = 0,
                basenamedata = "Core2103",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] {"УОЗ ц4", "Угол опережения зажигания, цилиндр 4", null}}
                },
                replyoffset = 41, 
                text_len = 0,
                command_length = -1,
                units = "degree",
                value = " 0.75 ",
                signed = true,
                scale = 0.75,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            res.Add(p);
                        
            // Activate creates and registers sensors in the order of this list, so each base
            // element is handled before the elements that name it.
            return res;
        }
    }
}
