/*
 * Builds a fixed sensor set for an Infiniti FX35/FX50 (S51) TPMS and OBD CAN profile, using the
 * same constructor and Activate pattern as the QX50 provider. The list begins with three base
 * entries, then a single raw reply, TireSensor. Speed, four pressures and two status bytes are all
 * taken from that reply by eval expressions. Flag elements then pick single bits out of the two
 * status bytes through basename and bit. Activate registers each created sensor together with its
 * locale entries, logs any element whose sensor comes back null, and throws if called a second
 * time.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;

namespace jalvetra
{
    /// <summary>
    /// Uses the base class for CreateSensor and for the header, namespace and description members
    /// set in the constructor.
    /// </summary>
    public class Infiniti_FX35_FX50_S51_TPMSSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Matches the file name that the QX70 provider loads through ECUXMLSensorProvider. Inside
        /// this class the constant is not read.
        /// </summary>
        public const string NAME = "Infiniti_FX35_FX50_S51_TPMS.ecuxml";

        /// <summary>
        /// Becomes true only once the loop in Activate has completed.
        /// </summary>
        private bool isInitialized = false;

        public Infiniti_FX35_FX50_S51_TPMSSensorProvider()
        {
            Namespace = "Infiniti_FX35_FX50_S51_TPMS";
            // The same sequence as the QX50 StandardHeader, followed by one more "2183;" entry.
            StandardHeader = "ATSH758; ATCRA778; ATFCSH758; ATFCSD300040; ATFCSM1; 10C0; 2183;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>() { { "en", "Infiniti FX35(S51) FX50 TPMS+OBD CAN" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // Blocks a second Activate on this instance by throwing.
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> elements = GetAllParameterElements();
            foreach (var element in elements)
            {
                // Elements are created in list order with the same registry, so raw and status
                // elements are registered before the elements that name them.
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var l in element.langs)
                    {
                        // The langs value is passed as index 2, index 0, index 1. The Russian
                        // labels below sit at index 0, so they arrive as the fourth AddLocale
                        // argument.
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                    }
                }
                else
                {
                    // Logs the failing element id and moves on to the next element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list on each call. Parents precede the elements that refer to them.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement e;

            //Base blocks
            e = new ECUXMLParameterElement() { id = "NissanGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(e);
            // This rawcommand is three bytes long, where the QX50 ClearDTC command is four.
            e = new ECUXMLParameterElement() { id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(e);
            // Uses the KWPMILSensor class and a different rawcommand from the QX50 MIL element,
            // but the same milgroup, "TPMS_Infiniti".
            e = new ECUXMLParameterElement() { id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "17FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "TPMS_Infiniti", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(e);

            //TPMS
            e = new ECUXMLParameterElement() { id = "TireSensor", command = 0, mode = 0, rawcommand = "2110", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            // Same rawcommand, command_length and value as the QX50 TireSensor, yet its children
            // read different byte positions from the reply.
            elements.Add(e);

            // Speed is the byte at index 2, with no scaling, so a raw 80 gives 80 kph. The QX50
            // reads a word at 0 and divides it by 100 instead. The Russian label fills slot 0 and
            // the other two slots are null.
            e = new ECUXMLParameterElement()
            {
                id = "TPMS_Speed",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(2)",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                        {
                            "Скорость (TPMS)",
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Pressures use indexes 3 to 6, one higher than the QX50 layout. The value is the byte
            // times 0.25, so a raw 128 gives 32 psi.
            e = new ECUXMLParameterElement()
            {
                id = "TireSensorLF",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(3)*0.25",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "psi",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Index 4 times 0.25: a raw 110 gives 27.5 psi.
            e = new ECUXMLParameterElement()
            {
                id = "TireSensorRF",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(4)*0.25",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "psi",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Index 5, following the wheel order LF, RF, RR, LR.
            e = new ECUXMLParameterElement()
            {
                id = "TireSensorRR",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(5)*0.25",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "psi",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Index 6 is the last pressure byte; the status bytes follow at 7 and 8.
            e = new ECUXMLParameterElement()
            {
                id = "TireSensorLR",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(6)*0.25",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "psi",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            //2110_7
            e = new ECUXMLParameterElement()
            {
                id = "Status2110_7",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(7)",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Bit 7 of Status2110_7. RF, RR and LR take bits 6, 5 and 4. For a status byte of 0xB0
            // (binary 10110000), bits 7, 5 and 4 are set, so LF, RR and LR are set and RF is
            // clear. All four entries set value to "1" and leave bitwidth at -1.
            e = new ECUXMLParameterElement()
            {
                id = "ID_RegistrationLF",
                command = 0,
                mode = 0,
                basename = "Status2110_7",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                        {
                            "Регистр. ID ПЛ",
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1
            };
            elements.Add(e);

            // Bit 6: a status byte of 0x40 sets only this flag.
            e = new ECUXMLParameterElement()
            {
                id = "ID_RegistrationRF",
                command = 0,
                mode = 0,
                basename = "Status2110_7",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                        {
                            "Регистр. ID ПП",
                            null,
                            null
                        }},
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
            elements.Add(e);

            // Bit 5 of the same status byte.
            e = new ECUXMLParameterElement()
            {
                id = "ID_RegistrationRR",
                command = 0,
                mode = 0,
                basename = "Status2110_7",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                        {
                            "Регистр. ID ЗП",
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1
            };
            elements.Add(e);

            // Bit 4 is the lowest bit any element reads from Status2110_7; bits 0 to 3 have no
            // element.
            e = new ECUXMLParameterElement()
            {
                id = "ID_RegistrationLR",
                command = 0,
                mode = 0,
                basename = "Status2110_7",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                        {
                            "Регистр. ID ЗЛ",
                            null,
                            null
                        }},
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
            elements.Add(e);

            //2110_8
            e = new ECUXMLParameterElement()
            {
                id = "Status2110_8",
                command = 0,
                mode = 0,
                basenamedata = "TireSensor",
                eval = "get(8)",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "", new string[]
                        {
                            null,
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            elements.Add(e);

            // Bit 6 of Status2110_8, so a status byte of 0x40 sets only Buzzer, and 0xC0 sets both
            // Buzzer and WarningLamp.
            e = new ECUXMLParameterElement()
            {
                id = "Buzzer",
                command = 0,
                mode = 0,
                basename = "Status2110_8",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                        {
                            "Звук пред.",
                            null,
                            null
                        }},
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
            elements.Add(e);

            // Bit 7, the highest bit of Status2110_8. Bits 0 to 5 of that byte have no element.
            e = new ECUXMLParameterElement()
            {
                id = "WarningLamp",
                command = 0,
                mode = 0,
                basename = "Status2110_8",
                langs = new Dictionary<string, string[]>
                {
                    {
                        "ru", new string[]
                        {
                            "Лампа пред.",
                            null,
                            null
                        }},
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1
            };
            elements.Add(e);

            // Returns 17 elements: three base entries, TireSensor, speed, four pressures, two
            // status bytes and six bit flags.
            return elements;
        }
    }
}
