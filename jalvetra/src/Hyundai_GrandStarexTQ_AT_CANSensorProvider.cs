/*
 * Describes a CAN-connected automatic-transmission unit as an in-code list of parameter elements
 * and registers them once through Activate, each element becoming a sensor plus its locale
 * entries. Besides Namespace and Description, the constructor sets StandardHeader and OBD2Header,
 * strings in the ELM327 ATSH set-header form. Most readings come from the shared Core21A0 request,
 * either through a replyoffset or through an eval over a position in its reply. Two further
 * elements derive their values from ShiftPositionECU through basename. Elements with their own raw
 * commands come first in the list.
 */
using System;
using System.Collections.Generic;
namespace jalvetra
{
    public class Hyundai_GrandStarexTQ_AT_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_GrandStarexTQ_AT_CAN.ecuxml";
        public Hyundai_GrandStarexTQ_AT_CANSensorProvider()
        {
            Namespace = "Hyundai_GrandStarexTQ_AT_CAN";
            // StandardHeader holds two semicolon-separated pieces, an ATSH command followed by a
            // further token, while OBD2Header is a lone ATSH command with a different address;
            // neither is read in this class.
            StandardHeader = "ATSH7E1; 1090;";
            OBD2Header = "ATSH7E0";
            Description = new Dictionary<string, string>() {{ "en", "Hyundai_GrandStarexTQ_AT_CAN" }, { "ru", "" }};
        }
        /// <summary>
        /// Becomes true only after the whole element loop in Activate completes.
        /// </summary>
        private bool isInitialized;
        public override void Activate(SensorRegistry registry)
        {
            // A second Activate call on this instance throws before any element is processed.
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> ees = GetAllParameterElements();
            foreach(ECUXMLParameterElement ee in ees)
            {
                // Sensors are created in list order, so Core21A0 and ShiftPositionECU are handled
                // before the elements that refer to them.
                var sn = CreateSensor(ee, registry);
                if (sn != null)
                {
                    registry.Add(sn);
                    foreach (var ld in ee.langs)
                    {
                        // The arguments come from array indexes 2, 0 and 1 in that order, so every
                        // langs array must have at least three entries or the indexing throws
                        // IndexOutOfRangeException.
                        registry.AddLocale(sn, ld.Key, ld.Value[2], ld.Value[0], ld.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is only logged by id, and the remaining elements are still
                    // registered.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + ee.id);
                }

            }
            isInitialized = true;
        }

        /// <summary>
        /// Builds a new list from literals on every call. Every element keeps bit and bitwidth -1,
        /// and all but Core21A0 keep command_length -1.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> ees = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement ee;



            // The clear and MIL ids here carry an AT. prefix, unlike every other id in this list.
            ee = new ECUXMLParameterElement()
            { id = "AT.ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0, bit = -1, bitwidth = -1
                    };
            ees.Add(ee);

            
            // MIL names KWPMILSensor in clazz, as in the Getz provider, but sends 1800FF00.
            ee = new ECUXMLParameterElement()
            { id = "AT.MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0, bit = -1, bitwidth = -1
                    };
            ees.Add(ee);
            
            // ResetAdaptationAT pairs its own rawcommand with eval get(0) and has no basenamedata.
            ee = new ECUXMLParameterElement()
            { id = "ResetAdaptationAT", command = 0, mode = 0, rawcommand = "30DA00", eval = "get(0)", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0, bit = -1, bitwidth = -1
                    };
            ees.Add(ee);
			
            //Hyundai Group Definition
			ee = new ECUXMLParameterElement()
            { id = "HyundaiGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0, bit = -1, bitwidth = -1
                    };
            ees.Add(ee);
            // Core21A0 is the shared request, with command_length 2 and value "2". Every reading
            // below except the two basename elements points at it by id.
            ee = new ECUXMLParameterElement()
            { id = "Core21A0", command = 0, mode = 0, 
            rawcommand = "21A0", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0, bit = -1, bitwidth = -1
                    };
            ees.Add(ee);


            // Both ATF temperatures subtract 40 inside the eval, at positions 38 and 39, rather
            // than through the offset field, which stays 0. Their locale uses the empty language
            // key with only the first label set.
            ee = new ECUXMLParameterElement()
            {
                id = "ATFTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                eval = "get(38)-40", 
                langs = new Dictionary<string, string[]>() {
                {"", new string[]{ "ATF Temp (Oil Fan)", null, null } },  
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);


            ee = new ECUXMLParameterElement()
            {
                id = "ATFTemp2_ConvertOutlet",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                eval = "get(39)-40",
                langs = new Dictionary<string, string[]>() {
                {"", new string[]{ "ATF Temp2(Convert Outlet)", null, null } },  
                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);



            // ShiftPositionECU reads position 42 and is added ahead of AT_P_N_R and ShiftPosition,
            // which name it in basename.
            ee = new ECUXMLParameterElement()
            {
                id = "ShiftPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                eval = "get(42)",
                langs = new Dictionary<string, string[]>() {
                {"", new string[]{ null, null, null } }, },


                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);
			
			
            ee = new ECUXMLParameterElement()
            {
                id = "SelectorPositionECU",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                eval = "get(45)",
                langs = new Dictionary<string, string[]>() {
                {"ru", new string[]{ "Рычаг КПП", "Выключатель рычага селектора", null } },                },

                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);

            // AT_P_N_R and ShiftPosition have no langs entries and take their input from
            // ShiftPositionECU through basename, not from Core21A0 through basenamedata.
            ee = new ECUXMLParameterElement()
            {
                id = "AT_P_N_R",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval="Sensor_Value = 0 ", 
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);

            // The ternary keeps Sensor_Value when it is below 11 and maps anything else to 0: a
            // value of 5 stays 5, while 11 or 12 becomes 0.
            ee = new ECUXMLParameterElement()
            {
                id = "ShiftPosition",
                command = 0,
                mode = 0,
                basename = "ShiftPositionECU",
                eval="Sensor_Value < 11 ? Sensor_Value : 0",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);
			
            // InputRPM, OutputRPM and ClutchSlip use wordle with scale 0.25 at offsets 9, 15 and
            // 17, which differ from the KWP transmission providers; ClutchSlip keeps the -512
            // offset.
            ee = new ECUXMLParameterElement()
            {
                id = "InputRPM",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new Dictionary<string, string[]>() {
                {"ru", new string[]{ "Вход. обороты", "Вход. обороты", null } },
                },

                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                wordle = " 0.25 ",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);

            ee = new ECUXMLParameterElement()
            {
                id = "OutputRPM",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new Dictionary<string, string[]>() {
                {"ru", new string[]{ "Исход. обороты", "Исход. обороты", null } },
                },

                replyoffset = 15,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                wordle = " 0.25 ",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);

            ee = new ECUXMLParameterElement()
            {
                id = "ClutchSlip",
                command = 0,
                mode = 0,
                basenamedata = "Core21A0",
                langs = new Dictionary<string, string[]>() {
                                { "ru", new string[]{ "Пробуксовка муфты гидр-ра", "Пробуксовка муфты гидротрансформатора", null} },
                },

                replyoffset = 17,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                wordle = " 0.25 ",
                scale = 0.25,
                offset = -512,
                bit = -1,
                bitwidth = -1
            };
            ees.Add(ee);






            // The list ends with ClutchSlip and has no RPM, Speed or ThrottlePosition elements.
            return ees;
        }

        

    }
}
