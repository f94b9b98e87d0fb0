/*
 * Registers the engine-side sensor table and, before it, the ABS sensor set through a second
 * provider that shares the same registry. Activate builds an ECUXMLSensorProvider from the ABS
 * provider's file-style name, activates it and adds its ErrorCount to this provider's. It then
 * runs the same create, register and localize loop as the ABS provider over its own table.
 * GetAllParameterElements supplies that table: the MIL and ClearDTC command entries with their own
 * header, followed by scaled engine and transmission readings.
 */
using System;
using System.Collections.Generic;
using jalvetra;

namespace jalvetra
{
    public class mazdaCapellaSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// The Description below names the ABS set as well because Activate registers it along with
        /// this provider's own sensors.
        /// </summary>
        public const string NAME = "mazdaCapella.ecuxml";
        /// <summary>
        /// Set only after both the ABS activation and the local loop finish. If either throws, the
        /// flag stays false, and a retry would register the ABS set and any engine sensors already
        /// added once more.
        /// </summary>
        private bool isInitialized = false;

        public mazdaCapellaSensorProvider()
        {
            // Namespace and StandardHeader differ from the ABS provider's MazdaCapellaABS and
            // 6428F5. The MIL and ClearDTC ids, which appear in both tables, therefore sit under
            // different namespaces.
            Namespace = "Mazda";
            StandardHeader = "6410F5";
            Description = new Dictionary<String, String>{ { "en", "Mazda Capella+ABS" }, { "ru", "Mazda Capella+ABS" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A second completed activation throws before the ABS provider is created again.
            if (isInitialized) throw new Exception("Can't do double init");

            // Also initialize ABS sensors
            ECUXMLSensorProvider absProvider = new ECUXMLSensorProvider("mazdaCapellaABS.ecuxml");
            // The ABS set registers before the engine set, so it comes first in the shared
            // registry; if this call throws, no engine sensor is added.
            absProvider.Activate(registry);
            // Folding in the ABS count lets callers read failures from both sets through this
            // provider's ErrorCount alone.
            ErrorCount += absProvider.ErrorCount;

            List<ECUXMLParameterElement> mElements = GetAllParameterElements();
            foreach (ECUXMLParameterElement xpe in mElements)
            {
                // A null result is logged below and skipped, so neither the registry nor the
                // locales get an entry for it.
                CoreSensor s = CreateSensor(xpe, registry);
                if (s != null)
                {
                    registry.Add(s);
                    // As in the ABS provider, slot 2 is passed first, then slots 0 and 1; for the
                    // all-null arrays used by most entries here, every label argument is null.
                    foreach (KeyValuePair<String, String[]> lang in xpe.langs)
                    {
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + xpe.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Returns two command entries and then nineteen readings, in registration order; all
        /// entries start reading at replyoffset 1 except the two commands, which use 0.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var parameterElements = new List<ECUXMLParameterElement>();
            // The commands carry header 4410F5, which differs from StandardHeader 6410F5 in the
            // first two characters; the readings set no header.
            var commandElement = new ECUXMLParameterElement
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "jalvetra.MILSensor",
                rawcommand = "13",
                header = "4410F5",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            commandElement = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                clazz = "jalvetra.ClearDTCSensor",
                rawcommand = "14",
                header = "4410F5",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // Speed uses scale 1.88 with no offset, and the value text repeats the same number.
            commandElement = new ECUXMLParameterElement
            {
                id = "Speed",
                command = 0,
                mode = 0,
                rawcommand = "22174A",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1.88 ",
                scale = 1.88,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // The units text here is "volts", while the ABS provider uses "V" for its module
            // voltage.
            commandElement = new ECUXMLParameterElement
            {
                id = $"ControlModuleVoltage",
                command = 0,
                mode = 0,
                rawcommand = $"221785",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.0778125 ",
                scale = 0.0778125000,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // Several quantities come as a voltage entry and a converted entry read through
            // separate identifiers: throttle (221780, 2217B6), ATF temperature (2217BD, 2217B3),
            // intake air (22178A, 221720), coolant (221787, 221729) and MAF (221790, 221750).
            commandElement = new ECUXMLParameterElement
            {
                id = $"ThrottlePositionVoltage",
                command = 0,
                mode = 0,
                rawcommand = $"221780",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.0048828125 ",
                scale = 0.0048828125,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            commandElement = new ECUXMLParameterElement
            {
                id = $"ThrottlePosition",
                command = 0,
                mode = 0,
                rawcommand = $"2217B6",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 0.390625 ",
                scale = 0.390625,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // ATFTemp is the only entry that pairs its scale with offset -50; the intake air and
            // coolant temperatures use -40.
            commandElement = new ECUXMLParameterElement
            {
                id = $"ATFTemp",
                command = 0,
                mode = 0,
                rawcommand = $"2217B3",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.937 ",
                scale = 0.937,
                offset = -50,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            commandElement = new ECUXMLParameterElement
            {
                id = $"ATFTempVoltage",
                command = 0,
                mode = 0,
                rawcommand = $"2217BD",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.01953125 ",
                scale = 0.01953125,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // TimingAdvance combines a fractional scale with a fractional offset of -27.77.
            commandElement = new ECUXMLParameterElement
            {
                id = $"TimingAdvance",
                command = 0,
                mode = 0,
                rawcommand = $"221744",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "degree",
                value = " 0.35156862 ",
                scale = 0.35156862,
                offset = -27.77,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // The word text carries far more digits than the double in scale can hold, so the
            // double is the shorter 0.0244100099183642. Offset -49.99 differs from LTFT1's -49.92.
            commandElement = new ECUXMLParameterElement
            {
                id = $"STFT1",
                command = 0,
                mode = 0,
                rawcommand = $"221754",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.024410009918364232852674143587396 ",
                scale = 0.0244100099183642,
                offset = -49.99,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // LTFT1 keeps its scale text in value with two decimals, unlike STFT1, which uses
            // word.
            commandElement = new ECUXMLParameterElement
            {
                id = $"LTFT1",
                command = 0,
                mode = 0,
                rawcommand = $"221758",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 0.39 ",
                scale = 0.39,
                offset = -49.92,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // JRPMS and RPM share scale, word text and units and differ only in rawcommand and
            // labels. This entry is the only one here with ru labels, meaning desired engine
            // speed, short and long.
            commandElement = new ECUXMLParameterElement
            {
                id = $"JRPMS",
                command = 0,
                mode = 0,
                rawcommand = $"22173C",
                langs = new Dictionary<String, String[]>{ { "ru", new String[]{ "Жел. RPM", "Желаемые обороты двигателя", null } } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 0.9765625 ",
                scale = 0.9765625,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // RPM has no labels of its own, because its langs slots are all null.
            commandElement = new ECUXMLParameterElement
            {
                id = $"RPM",
                command = 0,
                mode = 0,
                rawcommand = $"221738",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 0.9765625 ",
                scale = 0.9765625,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            commandElement = new ECUXMLParameterElement
            {
                id = $"Oxygen_b1s1",
                command = 0,
                mode = 0,
                rawcommand = $"221795",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.0048828125 ",
                scale = 0.0048828125,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // MAF puts its scale text in word and uses the units text "grpersec".
            commandElement = new ECUXMLParameterElement
            {
                id = $"MAF",
                command = 0,
                mode = 0,
                rawcommand = $"221750",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "grpersec",
                word = " 0.01 ",
                scale = 0.01,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            commandElement = new ECUXMLParameterElement
            {
                id = $"MAF_Voltage",
                command = 0,
                mode = 0,
                rawcommand = $"221790",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = " 0.0048828125 ",
                scale = 0.0048828125,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // EngineLoad uses scale 0.0244140625, which is exactly 25/1024.
            commandElement = new ECUXMLParameterElement
            {
                id = $"EngineLoad",
                command = 0,
                mode = 0,
                rawcommand = $"22174C",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "percent",
                word = " 0.0244140625 ",
                scale = 0.0244140625,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // This voltage entry keeps its scale text in value, while CoolantTempVoltage below
            // uses word with a different scale.
            commandElement = new ECUXMLParameterElement
            {
                id = $"IntakeAirTempVoltage",
                command = 0,
                mode = 0,
                rawcommand = $"22178A",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.01953125 ",
                scale = 0.01953125,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            commandElement = new ECUXMLParameterElement
            {
                id = $"IntakeAirTemp",
                command = 0,
                mode = 0,
                rawcommand = $"221720",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.625 ",
                scale = 0.625,
                offset = -40,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            commandElement = new ECUXMLParameterElement
            {
                id = $"CoolantTempVoltage",
                command = 0,
                mode = 0,
                rawcommand = $"221787",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = " 0.0048828125 ",
                scale = 0.0048828125,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // CoolantTemp repeats IntakeAirTemp's scale of 0.625 and offset of -40, but it reads
            // through its own identifier.
            commandElement = new ECUXMLParameterElement
            {
                id = $"CoolantTemp",
                command = 0,
                mode = 0,
                rawcommand = $"221729",
                langs = new Dictionary<String, String[]>{ { "", new String[3] } },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 0.625 ",
                scale = 0.625,
                offset = -40,
                bit = -1,
                bitwidth = -1,
            };
            parameterElements.Add(commandElement);
            // The list is rebuilt on each call and returned in this order, which Activate keeps
            // when registering.
            return parameterElements;
        }
    }
}
