/*
 * Defines the tyre-pressure-monitoring parameters for this vehicle and registers them as sensors
 * the same way the AT provider does: a fixed element list, then one CreateSensor call per element,
 * with locale strings added for each sensor created. Two request elements carry the data,
 * TireSensorID and TireSensor, and the rest read slices or positions of their replies. The four
 * wheels are listed in the order LF, RF, RR, LR, both for the ID dumps and for the pressure,
 * temperature, transmission-type and battery readings.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_SantaFE_TM_G6DU_TPMS_7A0SensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "Hyundai_SantaFE_TM_G6DU_TPMS_7A0.ecuxml";

        private bool isInitialized = false;

        public Hyundai_SantaFE_TM_G6DU_TPMS_7A0SensorProvider()
        {
            Namespace = "Hyundai_SantaFE_TM_G6DU_TPMS_7A0";
			
			StandardHeader = "ATSH7A0; ATCRA7A8; ATFCSH7A8; 1003;";
			
			OBD2Header = "ATSH7DF; ATCRA7E8; ATFCSH7DF;";
			
			Description = new Dictionary<string, string>() { { "en", "Hyundai_SantaFE_TM_G6DU_TPMS_7A0" }, { "ru", ""} };
        }

        public override void Activate(SensorRegistry registry)
        {
 			// A second successful run is refused. Because the flag is set only after the loop, a
 			// run that throws partway can be repeated.
 			if (isInitialized) throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> elements = GetAllParameterElements();

            foreach (ECUXMLParameterElement element in elements)
            {
                // Each sensor is added to the registry before the next element is created, so
                // TireSensorID and TireSensor are registered before anything that names them.
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var lang in element.langs)
                    {
                        // Slots are passed in the order 2, 0, 1. Every reading below carries one
                        // locale keyed "" whose three texts are all null.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            isInitialized = true;
        }


        /// <summary>
        /// Each element that names a base appears after that base: TireSensorID precedes its four
        /// ID dumps, and TireSensor precedes its sixteen readings.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
 
 			ECUXMLParameterElement el = new ECUXMLParameterElement
            {
                id = "HyundaiGroup",
                command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
            // The three ClearDTC variants differ only in id and rawcommand.
            el = new ECUXMLParameterElement
            {
                id = "TPMS1.ClearDTC",
                command = 0, mode = 0, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
            el = new ECUXMLParameterElement
            {
                id = "TPMS2.ClearDTC",
                command = 0, mode = 0, rawcommand = "144000", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
            el = new ECUXMLParameterElement
            {
                id = "TPMS3.ClearDTC",
                command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
            // These MIL entries use HyundaiTPMSMILSensor and set milgroup "TPMS". The AT
            // provider's MIL entries set neither.
            el = new ECUXMLParameterElement
            {
                id = "TPMS1.MIL",
                command = 0, mode = 0, clazz = "HyundaiTPMSMILSensor", rawcommand = "190208", replyoffset = 0, text_len = 0, command_length = -1,  milgroup = "TPMS", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            el = new ECUXMLParameterElement
            {
                id = "TPMS2.MIL",
                command = 0, mode = 0, clazz = "HyundaiTPMSMILSensor", rawcommand = "19020D", replyoffset = 0, text_len = 0, command_length = -1,  milgroup = "TPMS", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            el = new ECUXMLParameterElement
            {
                id = "TPMS3.MIL",
                command = 0, mode = 0, clazz = "HyundaiTPMSMILSensor", rawcommand = "19028D", replyoffset = 0, text_len = 0, command_length = -1,  milgroup = "TPMS", scale = 1.0, offset = 0.0,  bit = -1, bitwidth = -1
            };
            result.Add(el);
			
 
			// The reply to this request is cut into the four 4-position dumps below.
			el = new ECUXMLParameterElement
            {
                id = "TireSensorID",
                command = 0, mode = 0, rawcommand = "22C002", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
			
            result.Add(el);
						
			// With is_dump set, text_len 4 takes four positions starting at replyoffset. Offsets
			// 4, 8, 12 and 16 give the back-to-back slices 4–7, 8–11, 12–15 and 16–19, with no gap
			// or overlap. Each dump names TireSensorID as both basenameraw and basenamedata.
			el = new ECUXMLParameterElement
            {	id = "ID_TireSensorLF",
				command = 0, mode = 0, basenameraw = "TireSensorID", basenamedata = "TireSensorID",
				is_dump = true,
				replyoffset = 4, text_len = 4, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			el = new ECUXMLParameterElement
            {	id = "ID_TireSensorRF",
				command = 0, mode = 0, basenameraw = "TireSensorID", basenamedata = "TireSensorID",
				is_dump = true,
				replyoffset = 8, text_len = 4, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
			
            result.Add(el);
			
			el = new ECUXMLParameterElement
            {	id = "ID_TireSensorRR",
				command = 0, mode = 0, basenameraw = "TireSensorID", basenamedata = "TireSensorID",
				is_dump = true,
				replyoffset = 12, text_len = 4, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			el = new ECUXMLParameterElement
            {	id = "ID_TireSensorLR",
				command = 0, mode = 0, basenameraw = "TireSensorID", basenamedata = "TireSensorID",
				is_dump = true,
				replyoffset = 16, text_len = 4, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			
			// The reply holds four positions per wheel starting at index 4: pressure, temperature,
			// transmission type, battery level. Wheel n (0 for LF up to 3 for LR) starts at 4 +
			// 4n, so LR uses indexes 16 to 19.
			el = new ECUXMLParameterElement
            {
                id = "TireSensor",
                command = 0, mode = 0, rawcommand = "22C00B", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			// Pressure is get(index) × 0.2 in psi. For example, 175 gives 35 psi, 0 gives 0, and
			// 255 gives 51.
			el = new ECUXMLParameterElement
            {	id = "TireSensorLF",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(4)*0.2",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "psi", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

			// Temperature is get(index) − 50 in celsius. For example, 75 gives 25 and 50 gives 0,
			// and anything below 50 is negative.
			el = new ECUXMLParameterElement
            {	id = "TireSensorLFTemp",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(5)-50",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);


			// Transmission type and battery level pass through unchanged, with empty units.
			el = new ECUXMLParameterElement
            {	id = "TireSensorLFTransmissionType",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(6)",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

			el = new ECUXMLParameterElement
            {	id = "TireSensorLFBatteryLevel",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(7)",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
		
			// The RF block repeats LF's four formulas on indexes 8 to 11; only the index changes
			// from wheel to wheel.
			el = new ECUXMLParameterElement
            {	id = "TireSensorRF",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(8)*0.2",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "psi", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

			el = new ECUXMLParameterElement
            {	id = "TireSensorRFTemp",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(9)-50",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);


			el = new ECUXMLParameterElement
            {	id = "TireSensorRFTransmissionType",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(10)",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

			el = new ECUXMLParameterElement
            {	id = "TireSensorRFBatteryLevel",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(11)",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			
			// RR is the third wheel listed, so it reads indexes 12 to 15, the same start as the RR
			// ID dump at offset 12.
			el = new ECUXMLParameterElement
            {	id = "TireSensorRR",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(12)*0.2",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "psi", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

			el = new ECUXMLParameterElement
            {	id = "TireSensorRRTemp",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(13)-50",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);


			el = new ECUXMLParameterElement
            {	id = "TireSensorRRTransmissionType",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(14)",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

			el = new ECUXMLParameterElement
            {	id = "TireSensorRRBatteryLevel",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(15)",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);			
			
			
			// LR comes last, at indexes 16 to 19, the highest read from the TireSensor reply.
			// Moving a wheel means changing both its eval indexes here and its dump offset above.
			el = new ECUXMLParameterElement
            {	id = "TireSensorLR",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(16)*0.2",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "psi", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

			el = new ECUXMLParameterElement
            {	id = "TireSensorLRTemp",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(17)-50",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			el = new ECUXMLParameterElement
            {	id = "TireSensorLRTransmissionType",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(18)",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			el = new ECUXMLParameterElement
            {	id = "TireSensorLRBatteryLevel",
				command = 0, mode = 0, basenamedata = "TireSensor",
				eval = "get(19)",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            return result;
        }

    }
}
