/*
 * Defines the automatic-transmission parameters for this vehicle and registers them as sensors.
 * GetAllParameterElements builds a fixed list: request elements with a rawcommand come first, and
 * derived elements point back to them through basenamedata or basename. Activate turns each
 * element into a sensor with the inherited CreateSensor, then adds the sensor and its locale
 * strings to the registry. Elements for which CreateSensor returns null are logged by id and
 * skipped.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_SantaFE_TM_G6DU_ATSensorProvider : BaseECUXMLSensorProvider
    {

        public const string NAME = "Hyundai_SantaFE_TM_G6DU_AT.ecuxml";

        private bool isInitialized = false;

        public Hyundai_SantaFE_TM_G6DU_ATSensorProvider()
        {
            Namespace = "Hyundai_SantaFE_TM_G6DU_AT";
			
			StandardHeader = "ATSH7E1; ATCRA7E9; ATFCSH7E1; 1003;";
			
			OBD2Header = "ATSH7DF; ATCRA7E8; ATFCSH7DF;";
			
			Description = new Dictionary<string, string>() { { "en", "Hyundai_SantaFE_TM_G6DU_AT" }, { "ru", ""} };
        }

        public override void Activate(SensorRegistry registry)
        {
 			// A second run after a successful one throws. The flag is set only at the end, so a
 			// run that throws partway can be repeated.
 			if (isInitialized) throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> elements = GetAllParameterElements();

            foreach (ECUXMLParameterElement element in elements)
            {
                // Each sensor is added before the next element reaches CreateSensor, which is also
                // given the registry. Because bases are listed ahead of their dependents, every
                // base is already registered by the time a dependent is created.
                CoreSensor sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var lang in element.langs)
                    {
                        // The string array is passed as index 2, 0, 1. Entries below put two texts
                        // in slots 0 and 1 and null in slot 2, or hold three nulls under the key
                        // "".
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
        /// The order matters for dependencies: Core2201A0 comes before the six elements that read
        /// its data, and ShiftPositionECU comes before the three elements derived from it.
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
			
            el = new ECUXMLParameterElement
            {
                id = "ClearDTC",
                command = 0, mode = 0, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            // The three MIL entries share the class SY4MILSensor and differ only in id and
            // rawcommand.
            el = new ECUXMLParameterElement
            {
                id = "AT1.MIL",
                command = 0, mode = 0, clazz = "SY4MILSensor", rawcommand = "190208", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            el = new ECUXMLParameterElement
            {
                id = "AT2.MIL",
                command = 0, mode = 0, clazz = "SY4MILSensor", rawcommand = "19020D", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            el = new ECUXMLParameterElement
            {
                id = "AT3.MIL",
                command = 0, mode = 0, clazz = "SY4MILSensor", rawcommand = "19028D", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0,  bit = -1, bitwidth = -1
            };
            result.Add(el);
			
  			el = new ECUXMLParameterElement
            {
                id = "ResetAdaptationAT",
                command = 0, mode = 0, rawcommand = "2FF03101", eval = "get(0)", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			// 2201A0
			el = new ECUXMLParameterElement
            {
                id = "Core2201A0",
                command = 0, mode = 0, rawcommand = "2201A0", replyoffset = 0, text_len = 0, command_length = 3, value = "3", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			
			// ATFTemp, SelectorPositionECU, ShiftPositionECU, InputRPM, OutputRPM and ClutchSlip
			// all take their data from Core2201A0, so changing that request affects all six.
			// Worked example: with get(13) returning 130, the eval gives 130 − 40 = 90 celsius.
			el = new ECUXMLParameterElement
            {	id = "ATFTemp",
				command = 0, mode = 0, basenamedata = "Core2201A0",
				eval = "get(13)-40",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

			el = new ECUXMLParameterElement
            {	id = "SelectorPositionECU",
				command = 0, mode = 0, basenamedata = "Core2201A0",
				eval = "get(20)",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Рычаг КПП", "Выключатель рычага селектора", null } }, },
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			
			// AT_R, AT_P_N and ShiftPosition below read this value through basename as
			// Sensor_Value.
			el = new ECUXMLParameterElement
            {	id = "ShiftPositionECU",
				command = 0, mode = 0, basenamedata = "Core2201A0",
				eval = "get(21)",
				langs = new Dictionary<string, string[]> { { "", new string[3] }, },
				replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			
			// This eval is a comparison: AT_R tests for 14 and AT_P_N tests for 0.
			el = new ECUXMLParameterElement
            {   id = "AT_R",
				command = 0, mode = 0, basename = "ShiftPositionECU",
                eval = "Sensor_Value = 14 ",
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			el = new ECUXMLParameterElement
            {   id = "AT_P_N",
				command = 0, mode = 0, basename = "ShiftPositionECU",
                eval = "Sensor_Value = 0 ",
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);			
			
			
			// Values 0 to 8 pass through, and anything from 9 up becomes 0. A reading of 14, which
			// AT_R matches, therefore gives 0 here, the same result as a reading that AT_P_N
			// matches.
			el = new ECUXMLParameterElement
            {   id = "ShiftPosition",
				command = 0, mode = 0, basename = "ShiftPositionECU",
                eval = "Sensor_Value < 9 ? Sensor_Value : 0",
				replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			
			// These three elements have no eval and read replyoffset 9, 11 and 16 of the
			// Core2201A0 data with scale 0.25. If that is applied as raw × scale + offset, a raw
			// 4000 reads 1000 rpm. The word field repeats the scale as text.
			el = new ECUXMLParameterElement
            {	id = "InputRPM",
				command = 0, mode = 0, basenamedata = "Core2201A0",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Вход. обороты", "Вход. обороты", null } }, },
				replyoffset = 9, text_len = 0, command_length = -1, units = "rpm",
				word = " 0.25 ",
				scale = 0.25, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);
			
			el = new ECUXMLParameterElement
            {	id = "OutputRPM",
				command = 0, mode = 0, basenamedata = "Core2201A0",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Исход. обороты", "Исход. обороты", null } }, },
				replyoffset = 11, text_len = 0, command_length = -1, units = "rpm", 
				word = " 0.25 ",
				scale = 0.25, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);		

			// With the −512 offset, applied as raw × 0.25 − 512, a raw 2048 reads 0 rpm, lower
			// raws read negative, and 3000 reads 238.
			el = new ECUXMLParameterElement
            {	id = "ClutchSlip",
				command = 0, mode = 0, basenamedata = "Core2201A0",
				langs = new Dictionary<string, string[]> { { "ru", new string[]{ "Пробуксовка муфты гидр-ра", "Пробуксовка муфты гидротрансформатора", null } }, },
				replyoffset = 16, text_len = 0, command_length = -1, units = "rpm",
				word = " 0.25 ",
				scale = 0.25, offset = -512.0, bit = -1, bitwidth = -1
            };
            result.Add(el);				
			
            return result;
        }

    }
}
