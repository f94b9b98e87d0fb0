/*
 * Registers a fixed set of engine parameters for one Opel engine with a SensorRegistry, with every
 * element built in code. GetAllParameterElements defines two raw request elements, Core1A80 and
 * Core2101, and places after each one the elements that name it as their base and pick their bytes
 * by replyoffset, plus a few standalone commands. Activate turns each element into a sensor
 * through the inherited CreateSensor, adds it to the registry, then adds one locale per entry in
 * the element's langs. Activate may run only once per instance; a second call throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Opel_X16SZRSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Opel_X16SZR.ecuxml";
        /// <summary>
        /// Set only at the end of Activate, after every element has been handled; it is what makes
        /// a second Activate call throw.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets only the namespace and the descriptions keyed by language code; no sensor exists
        /// until Activate runs.
        /// </summary>
        public Opel_X16SZRSensorProvider()
        {
			Namespace = "Opel_AstraF_X16SZR";
			Description = new Dictionary<string, string>
			{
				{ "en", "Opel Astra X16SZR" },
				{ "ru", "Опель Вектра Б X16SZR" }
			};
        }

        /// <summary>
        /// Elements are handled in list order, so each raw request element, such as Core2101,
        /// reaches the registry before the elements whose basenamedata names it. An element for
        /// which CreateSensor returns null is logged and skipped, and the loop goes on with the
        /// next one.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Only a repeat call on the same instance is refused; because the flag is set after
            // the loop, a call that throws partway through leaves it false.
            if (isInitialized) throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> peList = GetAllParameterElements();

            foreach (ECUXMLParameterElement pe in peList)
            {
                CoreSensor cs = CreateSensor(pe, registry);
                if (cs != null)
                {
                    registry.Add(cs);

					// Each langs entry maps a language code to a three-slot array, and slot 2 is
					// passed ahead of slots 0 and 1. For DetUOZ_1 this gives AddLocale(cs, "ru",
					// null, "УОЗ при детон. цил.1", null). For entries keyed "" the array is new
					// string[3], so all three strings passed are null.
					foreach(KeyValuePair<string, string[]> t in pe.langs)
					{
						registry.AddLocale(cs, t.Key, t.Value[2], t.Value[0], t.Value[1]);
					}
                }
                else
                {
                    // The log tag is the generic provider's name, and this path does not add to
                    // ErrorCount.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Builds a new list on each call, in registration order, with each derived element placed
        /// after the raw element it names.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
            List<ECUXMLParameterElement> all = new List<ECUXMLParameterElement>();
            
            ECUXMLParameterElement pe;

			// Group element with no rawcommand and no base name; command_length -1, scale 1,
			// offset 0 and bit and bitwidth -1 are the neutral values the elements below also
			// repeat wherever a setting is unused.
			pe = new ECUXMLParameterElement()
				{
					id = "OpelGroup",
					command = 0, 
					mode = 0,
					replyoffset = 0,
					text_len = 0,
					command_length = -1, 
					scale = 1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);

			// Raw request element: command_length 2 equals the two bytes written as four hex
			// digits in rawcommand. VIN, CalibrationID and ECUName take their text from this
			// element's reply.
			pe = new ECUXMLParameterElement()
				{
					id = "Core1A80",
 					command = 0, 
					mode = 0,
					rawcommand = "1A80",
					replyoffset = 0,
					text_len = 0,
					command_length = 2, 
					value = "2", 
					scale = 1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			// Text field of text_len 17 starting at replyoffset 0, so it spans bytes 0 through 16
			// of the Core1A80 reply.
			pe = new ECUXMLParameterElement()
				{
					id = "VIN",
 					command = 0, 
					mode = 0,
					basenameraw = "Core1A80",
					basenamedata = "Core1A80",
					is_text = true,
					replyoffset = 0,
					text_len = 17,
					command_length = -1, 
					scale = 1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);

			// Six characters from replyoffset 52, covering bytes 52 to 57. ECUName starts right
			// after at 58, so lengthening this field or moving either offset makes the two
			// overlap.
			pe = new ECUXMLParameterElement()
				{
					id = "CalibrationID",
 					command = 0, 
					mode = 0,
					basenameraw = "Core1A80",
					basenamedata = "Core1A80",
					is_text = true,
					replyoffset = 52,
					text_len = 6,
					command_length = -1, 
					scale = 1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			// Covers bytes 58 to 63 of the same Core1A80 reply.
			pe = new ECUXMLParameterElement()
				{
					id = "ECUName",
 					command = 0, 
					mode = 0,
					basenameraw = "Core1A80",
					basenamedata = "Core1A80",
					is_text = true,
					replyoffset = 58,
					text_len = 6,
					command_length = -1, 
					scale = 1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
 			
 			// Standalone command with no base element; unlike the two Core request elements it
 			// keeps command_length at -1.
 			pe = new ECUXMLParameterElement()
				{
					id = "ClearDTC",
 					command = 0, 
					mode = 0,
					rawcommand = "14FF00",
					replyoffset = 0,
					text_len = 0,
					command_length = -1, 
					scale = 1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
 			// The only element in this list that names a sensor class through clazz; every other
 			// element leaves it unset.
 			pe = new ECUXMLParameterElement()
				{
					id = "MIL",
 					command = 0, 
					mode = 0,
					clazz = "KWPMILSensor",
					rawcommand = "1800FF00",
					replyoffset = 0,
					text_len = 0,
					command_length = -1, 
					scale = 1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
 			// Second raw request element, with the same command_length and value as Core1A80;
 			// every measured element below names it through basenamedata.
 			pe = new ECUXMLParameterElement()
				{
					id = "Core2101",
 					command = 0, 
					mode = 0,
					rawcommand = "2101",
					replyoffset = 0,
					text_len = 0,
					command_length = 2, 
					value = "2", 
					scale = 1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);

			// IntakeManifoldPressure and MAP_Voltage both read replyoffset 7, so one reply byte
			// feeds two sensors with different scales and units. In each measured element, value
			// repeats the scale as text padded with spaces, and the two are equal in every such
			// element of this list.
			pe = new ECUXMLParameterElement()
				{
					id = "IntakeManifoldPressure",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 7,
					text_len = 0,
					command_length = -1, 
					units = "bar", 
					value = " 0.004078 ", 
					scale = 0.004078,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "MAP_Voltage",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 7,
					text_len = 0,
					command_length = -1, 
					units = "volts", 
					value = " 0.01953125 ", 
					scale = 0.01953125,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "ControlModuleVoltage",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 8,
					text_len = 0,
					command_length = -1, 
					units = "volts", 
					value = " 0.1 ", 
					scale = 0.1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "CoolantTempVoltage",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 11,
					text_len = 0,
					command_length = -1, 
					units = "volts", 
					value = " 0.01953125 ", 
					scale = 0.01953125,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			// CoolantTemp (offset -40) and TimingAdvance (offset -90) are the only elements in
			// this list with a non-zero offset.
			pe = new ECUXMLParameterElement()
				{
					id = "CoolantTemp",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 12,
					text_len = 0,
					command_length = -1, 
					units = "celsius", 
					value = " 0.75 ", 
					scale = 0.75,
					offset = -40, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "EngineLoad",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 14,
					text_len = 0,
					command_length = -1, 
					units = "percent", 
					value = " 0.390625 ", 
					scale = 0.390625,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			// Reads byte 13, between CoolantTemp at 12 and EngineLoad at 14, although it is listed
			// after EngineLoad; list order does not follow reply offsets.
			pe = new ECUXMLParameterElement()
				{
					id = "TimingAdvance",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 13,
					text_len = 0,
					command_length = -1, 
					units = "degree", 
					value = " 0.703125 ", 
					scale = 0.703125,
					offset = -90, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);

			// DetUOZ_1 to DetUOZ_4 read consecutive bytes 17 to 20 with the same scale, and each
			// carries only a Russian name in slot 0.
			pe = new ECUXMLParameterElement()
				{
					id = "DetUOZ_1",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "ru", new string[] { "УОЗ при детон. цил.1", null, null }}
					},
					replyoffset = 17,
					text_len = 0,
					command_length = -1, 
					units = "degree", 
					value = " 0.3515625 ", 
					scale = 0.3515625,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);

 			pe = new ECUXMLParameterElement()
				{
					id = "DetUOZ_2",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "ru", new string[] { "УОЗ при детон. цил.2", null, null }}
					},
					replyoffset = 18,
					text_len = 0,
					command_length = -1, 
					units = "degree", 
					value = " 0.3515625 ", 
					scale = 0.3515625,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "DetUOZ_3",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "ru", new string[] { "УОЗ при детон. цил.3", null, null }}
					},
					replyoffset = 19,
					text_len = 0,
					command_length = -1, 
					units = "degree", 
					value = " 0.3515625 ", 
					scale = 0.3515625,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "DetUOZ_4",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "ru", new string[] { "УОЗ при детон. цил.4", null, null }}
					},
					replyoffset = 20,
					text_len = 0,
					command_length = -1, 
					units = "degree", 
					value = " 0.3515625 ", 
					scale = 0.3515625,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "ThrottlePositionVoltage",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 21,
					text_len = 0,
					command_length = -1, 
					units = "volts", 
					value = " 0.01953125 ", 
					scale = 0.01953125,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
 			
 			pe = new ECUXMLParameterElement()
				{
					id = "ThrottlePosition",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 22,
					text_len = 0,
					command_length = -1, 
					units = "percent", 
					value = " 0.390625 ", 
					scale = 0.390625,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "Speed",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 23,
					text_len = 0,
					command_length = -1, 
					units = "kph", 
					value = " 1 ", 
					scale = 1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "RPM",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 24,
					text_len = 0,
					command_length = -1, 
					units = "rpm", 
					value = " 25 ", 
					scale = 25,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "InjectorPulseWidth",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 25,
					text_len = 0,
					command_length = -1, 
					units = "ms", 
					value = " 0.08515625 ", 
					scale = 0.08515625,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			// Carries both a short Russian name in slot 0 and a longer description in slot 1, and
			// its units string is in Russian as well.
			pe = new ECUXMLParameterElement()
				{
					id = "FSMxx",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "ru", new string[] { "Тек. пол. Рхх", "Текущее положение регулятора холостого хода (шагов)", null }}
					},
					replyoffset = 26,
					text_len = 0,
					command_length = -1, 
					units = "шагов", 
					value = " 1 ", 
					scale = 1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			// Byte 29 is read on its own here; no other element in this list uses it.
			pe = new ECUXMLParameterElement()
				{
					id = "Oxygen_b1s1",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 29,
					text_len = 0,
					command_length = -1, 
					units = "volts", 
					value = " 0.00442 ", 
					scale = 0.00442,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			// Units is an empty string rather than unset, and the element reads byte 35, the
			// highest offset any element in this list uses.
			pe = new ECUXMLParameterElement()
				{
					id = "AFR",
 					command = 0, 
					mode = 0,
					basenamedata = "Core2101",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 35,
					text_len = 0,
					command_length = -1, 
					units = "", 
					value = " 0.1 ", 
					scale = 0.1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
            // The caller gets this new list; nothing is cached between calls.
            return all;
		}
    }
}
