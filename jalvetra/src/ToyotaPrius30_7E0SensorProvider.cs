/*
 * Registers engine readings for the ECU addressed with header 7E0 into a SensorRegistry, using the
 * same flow as the 7C4 provider. GetAllParameterElements builds the definitions in code, and
 * Activate passes each to the inherited CreateSensor, registers the non-null results and adds
 * their locale strings. Ten readings reference the raw entry Core7E0 (rawcommand 2101) through
 * basenameraw, and two more reference Core7E0_3C (rawcommand 213C). ActEngTorq carries its own
 * rawcommand. The isInitialized flag is the only state and allows one completed Activate per
 * instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class ToyotaPrius30_7E0SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "ToyotaPrius30_7E0.ecuxml";
        /// <summary>
        /// Guards Activate and is set only as its last step, so a call that throws partway through
        /// leaves it false.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// StandardHeader and OBD2Header both hold 7E0 here, unlike the 7C4 provider, where the two
        /// differ.
        /// </summary>
        public ToyotaPrius30_7E0SensorProvider()
        {
            Namespace = "ToyotaPrius30_7E0";
            StandardHeader = "7E0";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>()
            {
                { "en", "ToyotaPrius30_7E0" },
                { "ru", "Тойота Приус 30" }
            };
        }

        /// <summary>
        /// A repeated call on the same instance throws at once. Otherwise each element is turned
        /// into a sensor in list order, with a null result logged by id and skipped.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> elements = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in elements)
            {
                CoreSensor s = CreateSensor(element, registry);
                if (s != null)
                {
                    registry.Add(s);
                    // Locale arguments reorder the array as index 2, then index 0, then index 1.
                    // For Speed_7E0, indexes 0 and 1 differ ("Speed" and "Vehicle Speed"), so this
                    // order decides which text lands in which AddLocale parameter.
                    foreach (KeyValuePair<string, string[]> lang in element.langs)
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            // An exception from CreateSensor, Add or AddLocale skips this line, so the instance
            // can run Activate again.
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var parameters = new List<ECUXMLParameterElement>();

            // ToyotaGroup is the same field-for-field entry as the first one in the 7C4 provider,
            // with no rawcommand, basenameraw, langs or units.
            ECUXMLParameterElement pl1 = new ECUXMLParameterElement
            {
                id = @"ToyotaGroup",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0000,
                offset = 0.0000,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl1);

            // Core7E0 is the raw entry for rawcommand 2101, with value "0" and scale 0. The next
            // ten entries reference it by id and are told apart by replyoffset, which runs 3, 4,
            // 6, 8, 9, 10, 11, 12, 14, 15.
            ECUXMLParameterElement pl2 = new ECUXMLParameterElement
            {
                id = @"Core7E0",
                command = 0,
                mode = 0,
                rawcommand = @"2101",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = @"0",
                scale = 0.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl2);

            // CaldLoad sets value at replyoffset 3, while EngineLoad_7E0 sets word at 4. Their
            // scale literals agree up to the last digit, 0.392156860 against 0.392156862.
            ECUXMLParameterElement pl3 = new ECUXMLParameterElement
            {
                id = @"CaldLoad",
                command = 0,
                mode = 0,
                basenameraw = @"Core7E0",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{ "Calculated Load", "Calculated Load", null } }
                },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = @"%",
                value = @" 0.39215686 ",
                scale = 0.392156860,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl3);

            // Each entry that sets word sits two replyoffset steps below the next entry (4 to 6, 6
            // to 8, 12 to 14), and each entry that sets value sits one step below it (3 to 4, 8 to
            // 9, 14 to 15).
            ECUXMLParameterElement pl4 = new ECUXMLParameterElement
            {
                id = @"EngineLoad_7E0",
                command = 0,
                mode = 0,
                basenameraw = @"Core7E0",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{ "Vehicle Load", "Vehicle Load" , null }  }
                },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = @"%",
                word = @" 0.392156862 ",
                scale = 0.392156862,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl4);

            // MAF_7E0 uses word with scale 0.01 and offset 0, at replyoffset 6.
            ECUXMLParameterElement pl5 = new ECUXMLParameterElement
            {
                id = @"MAF_7E0",
                command = 0,
                mode = 0,
                basenameraw = @"Core7E0",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{ "Mass Air Flow",  "Mass Air Flow", null } }
                },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = @"grpersec",
                word = @" 0.01 ",
                scale = 0.01,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl5);

            ECUXMLParameterElement pl6 = new ECUXMLParameterElement
            {
                id = @"IntakeManifoldPressure_7E0",
                command = 0,
                mode = 0,
                basenameraw = @"Core7E0",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{"Manifold Air Pressure" , "Manifold Air Pressure" , null} }
                },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = @"kPa",
                value = @" 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl6);

            // IntakeAirTemp_7E0 and CoolantTemp_7E0 pair scale 1 with offset -40. They use units
            // "C" rather than the "celsius" spelling the 7C4 provider uses.
            ECUXMLParameterElement pl7 = new ECUXMLParameterElement
            {
                id = @"IntakeAirTemp_7E0",
                command = 0,
                mode = 0,
                basenameraw = @"Core7E0",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{"Intake air temperature" , "Intake air temperature" , null} }
                },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = @"C",
                value = @" 1 ",
                scale = 1.0,
                offset = -40.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl7);

            ECUXMLParameterElement pl8 = new ECUXMLParameterElement
            {
                id = @"BaroPressure_7E0",
                command = 0,
                mode = 0,
                basenameraw = @"Core7E0",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{"Atmosphere pressure" , "Atmosphere pressure" , null} }
                },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = @"kPa",
                value = @" 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl8);

            ECUXMLParameterElement pl9 = new ECUXMLParameterElement
            {
                id = @"CoolantTemp_7E0",
                command = 0,
                mode = 0,
                basenameraw = @"Core7E0",
                langs = new Dictionary<string, string[]>
                {
                    {@"",new string[]{"Coolant temperature" , "Coolant temperature" , null} }
                },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = @"C",
                value = @" 1 ",
                scale = 1.0,
                offset = -40.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl9);

            // RPM_7E0 is a word entry with scale 0.25 at replyoffset 12. The next entry,
            // Speed_7E0, starts two steps later at 14.
            ECUXMLParameterElement pl10 = new ECUXMLParameterElement
            {
                id = @"RPM_7E0",
                command = 0,
                mode = 0,
                basenameraw = @"Core7E0",
                langs = new Dictionary<string, string[]>
                {
                    {@"",new string[]{ "Engine Speed" , "Engine Speed" , null} }
                },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = @"RPM",
                word = @" 0.25 ",
                scale = 0.25,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl10);

            // This is the only entry in either provider whose two label strings differ.
            ECUXMLParameterElement pl11 = new ECUXMLParameterElement
            {
                id = @"Speed_7E0",
                command = 0,
                mode = 0,
                basenameraw = @"Core7E0",
                langs = new Dictionary<string, string[]>
                {
                    {@"",new string[]{ "Speed" , "Vehicle Speed" , null} }
                },
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = @"kph",
                value = @" 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl11);

            ECUXMLParameterElement pl12 = new ECUXMLParameterElement
            {
                id = @"RunTime_7E0",
                command = 0,
                mode = 0,
                basenameraw = @"Core7E0",
                langs = new Dictionary<string, string[]>
                {
                    {@"",new string[]{"Engine Run Time" , "Engine Run Time" , null} }
                },
                replyoffset = 15,
                text_len = 0,
                command_length = -1,
                units = @"sec",
                word = @" 1 ",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl12);

            // Core7E0_3C is a second raw entry, for rawcommand 213C. InjVol references it at
            // replyoffset 2 and InjectorPulseWidth at 4, and both set word.
            ECUXMLParameterElement pl13 = new ECUXMLParameterElement
            {
                id = @"Core7E0_3C",
                command = 0,
                mode = 0,
                rawcommand = @"213C",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = @"0",
                scale = 0.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl13);

            // The word string repeats the scale 0.000031235217823, the smallest scale in either
            // provider.
            ECUXMLParameterElement pl14 = new ECUXMLParameterElement
            {
                id = @"InjVol",
                command = 0,
                mode = 0,
                basenameraw = @"Core7E0_3C",
                langs = new Dictionary<string, string[]>
                {
                    {@"",new string[]{"Injection volume (Cylinder 1) for 10 times","Injection volume (Cylinder 1) for 10 times", null} }
                },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = @"ml",
                word = @" 0.000031235217823 ",
                scale = 0.0000312352178230,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl14);

            ECUXMLParameterElement pl15 = new ECUXMLParameterElement
            {
                id = @"InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenameraw = @"Core7E0_3C",
                langs = new Dictionary<string, string[]>
            {
                { "", new string[]{ null, null, null } }
            },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = @"ms",
                word = @" 0.001 ",
                scale = 0.0010,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl15);

            // ActEngTorq uses its own rawcommand 2149 at replyoffset 3 instead of referencing a
            // raw entry. Its offset of -32768 equals -32768 times its scale of 1, the same
            // relation EvapTgt has in the 7C4 provider.
            ECUXMLParameterElement pl16 = new ECUXMLParameterElement
            {
                id = @"ActEngTorq",
                command = 0,
                mode = 0,
                rawcommand = @"2149",
                langs = new Dictionary<string, string[]>
                {
                    {@"", new string[]{ "Actual Engine Torque", "Actual Engine Torque", null } }
                },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = @"Nm",
                word = @" 1 ",
                scale = 1.0,
                offset = -32768.0,
                bit = -1,
                bitwidth = -1
            };
            parameters.Add(pl16);

            // The list holds sixteen elements in definition order, and each raw entry comes before
            // the entries whose basenameraw names it.
            return parameters;
        }
    }
}
