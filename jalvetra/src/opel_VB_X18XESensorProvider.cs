/*
 * Registers sensors for another Opel engine in two stages. First it loads a separate
 * ECUXMLSensorProvider from the relative path "../kwp2000.ecuxml" and activates it into the same
 * registry. Then it adds its own elements, which are built in code. Those elements name "Core"
 * through basenameraw and take their bytes from it by replyoffset, and they become sensors and
 * locales in the same loop as in the X16SZR provider. Activate may run only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class opel_VB_X18XESensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "opel_VB_X18XE.ecuxml";
        /// <summary>
        /// Set only at the end of Activate; it is what makes a second Activate call throw.
        /// </summary>
        private bool isInitialized;

        public opel_VB_X18XESensorProvider()
        {
			Namespace = "OpelX18XE";
			Description = new Dictionary<string, string>
			{
				{ "en", "Opel VB X18XE" },
				{ "ru", "Опель Вектра Б X18XE" }
			};
        }

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");

            // The separate provider's definitions go into the registry before any element of this
            // class is created.
            ECUXMLSensorProvider ecuxmlsp = new ECUXMLSensorProvider("../kwp2000.ecuxml");
            ecuxmlsp.Activate(registry);
            // Only the nested provider's error count is added; null sensors from this class's own
            // loop are logged but not counted.
            ErrorCount += ecuxmlsp.ErrorCount;

            List<ECUXMLParameterElement> peList = GetAllParameterElements();

            foreach (ECUXMLParameterElement pe in peList)
            {
                CoreSensor cs = CreateSensor(pe, registry);
                if (cs != null)
                {
                    registry.Add(cs);

					// Slot 2 of each langs array is passed first, then slots 0 and 1; entries
					// keyed "" pass three nulls.
					foreach(KeyValuePair<string, string[]> t in pe.langs)
					{
						registry.AddLocale(cs, t.Key, t.Value[2], t.Value[0], t.Value[1]);
					}
                }
                else
                {
                    // The log tag is the generic provider's name, not this class's.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Unlike the X16SZR list, this one defines no raw request element of its own; every
        /// element after OpelGroup names "Core" through basenameraw and leaves basenamedata unset.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
            List<ECUXMLParameterElement> all = new List<ECUXMLParameterElement>();
            
            ECUXMLParameterElement pe; 

			// Same group element as in the X16SZR provider, set field by field instead of with an
			// initializer; the resulting values are identical.
			pe = new ECUXMLParameterElement();
			pe.id = "OpelGroup";
			pe.command = 0;
			pe.mode = 0;
			pe.replyoffset = 0;
			pe.text_len = 0;
			pe.command_length = -1;
			pe.scale = 1;
			pe.offset = 0;
			pe.bit = -1;
			pe.bitwidth = -1;
			all.Add(pe);

			pe = new ECUXMLParameterElement()
				{
					id = "ControlModuleVoltage",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 11,
					text_len = 0,
					command_length = -1, 
					units = "V", 
					value = " 0.1 ", 
					scale = 0.1,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "IntakeAirTempVoltage",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 12,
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
			
			// Shares byte 12 with IntakeAirTempVoltage but uses a negative scale (-0.4) with
			// offset 62. CoolantTemp repeats this pairing at byte 13 with scale -0.525 and offset
			// 118.125.
			pe = new ECUXMLParameterElement()
				{
					id = "IntakeAirTemp", 
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 12,
					text_len = 0,
					command_length = -1, 
					units = "celsius", 
					value = " -0.4 ", 
					scale = -0.4,
					offset = 62, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "CoolantTempVoltage",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 13,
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
					id = "CoolantTemp",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 13,
					text_len = 0,
					command_length = -1, 
					units = "celsius", 
					value = " -0.525 ", 
					scale = -0.525,
					offset = 118.125, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			// Byte 20 with scale 32. Speed, listed next, reads byte 37, so here too list order
			// does not follow reply offsets.
			pe = new ECUXMLParameterElement()
				{
					id = "RPM",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 20,
					text_len = 0,
					command_length = -1, 
					units = "rpm", 
					value = " 32 ", 
					scale = 32,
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
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 37,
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
					id = "InjectorPulseWidth",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 21,
					text_len = 0,
					command_length = -1, 
					units = "ms", 
					value = " 1.02396 ", 
					scale = 1.02396,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			// Russian name in slot 0 and a longer description in slot 1; scale 16 against RPM's
			// 32, both in rpm.
			pe = new ECUXMLParameterElement()
				{
					id = "JRPMSxx",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "ru", new string[] { "Жел. RPM ХХ", "Желаемые обороты двигателя на холостом ходу", null }}
					},
					replyoffset = 28,
					text_len = 0,
					command_length = -1, 
					units = "rpm", 
					value = " 16 ", 
					scale = 16,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "Oxygen_b1s1",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 29,
					text_len = 0,
					command_length = -1, 
					units = "volts", 
					value = " 0.0195 ", 
					scale = 0.0195,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			// Its langs has only a "ru" entry and no "" entry, so the only locale added for this
			// sensor is the Russian one.
			pe = new ECUXMLParameterElement()
				{
					id = "ThrottlePosition",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "ru", new string[] { "Положение дроссельной заслонки", null, null }}
					},
					replyoffset = 38,
					text_len = 0,
					command_length = -1, 
					units = "percent", 
					value = " 0.392156 ", 
					scale = 0.392156,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			// 1#KnockControlIgnitionRetard also reads byte 15 with the same scale and offset, so
			// the two elements differ only in id, units and locale. The 1# to 4# elements read
			// bytes 15 to 18.
			pe = new ECUXMLParameterElement()
				{
					id = "TimingAdvance",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 15,
					text_len = 0,
					command_length = -1, 
					units = "degree", 
					value = " 0.37255 ", 
					scale = 0.37255,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "1#KnockControlIgnitionRetard",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "ru", new string[] { "Угол опережения зажигания 1 цилиндра", null, null }}
					},
					replyoffset = 15,
					text_len = 0,
					command_length = -1, 
					units = "°", 
					value = " 0.37255 ", 
					scale = 0.37255,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);

 			pe = new ECUXMLParameterElement()
				{
					id = "2#KnockControlIgnitionRetard",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "ru", new string[] { "Угол опережения зажигания 2 цилиндра", null, null }}
					},
					replyoffset = 16,
					text_len = 0,
					command_length = -1, 
					units = "°", 
					value = " 0.37255 ", 
					scale = 0.37255,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "3#KnockControlIgnitionRetard",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "ru", new string[] { "Угол опережения зажигания 3 цилиндра", null, null }}
					},
					replyoffset = 17,
					text_len = 0,
					command_length = -1, 
					units = "°", 
					value = " 0.37255 ", 
					scale = 0.37255,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			pe = new ECUXMLParameterElement()
				{
					id = "4#KnockControlIgnitionRetard",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "ru", new string[] { "Угол опережения зажигания 4 цилиндра", null, null }}
					},
					replyoffset = 18,
					text_len = 0,
					command_length = -1, 
					units = "°", 
					value = " 0.37255 ", 
					scale = 0.37255,
					offset = 0, 
					bit = -1, 
					bitwidth = -1
				};
			all.Add(pe);
			
			// Byte 30, the same id as in the X16SZR list but with a shorter Russian name.
			pe = new ECUXMLParameterElement()
				{
					id = "FSMxx",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "ru", new string[] { "Пол. Рхх", "Текущее положение регулятора холостого хода (шагов)", null }}
					},
					replyoffset = 30,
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
			
			// The only element in either list whose bit is set to an index (3) instead of -1;
			// bitwidth stays -1 and units is "bit".
			pe = new ECUXMLParameterElement()
				{
					id = "FuelSystemStatus_Trim",
 					command = 0, 
					mode = 0,
					basenameraw = "Core",
					langs = new Dictionary<string,string[]> { 
						{ "", new string[3] }
					},
					replyoffset = 35,
					text_len = 0,
					command_length = -1, 
					units = "bit", 
					value = " 1 ", 
					scale = 1,
					offset = 0, 
					bit = 3, 
					bitwidth = -1
				};
			all.Add(pe);
			
            // Returns a new list on each call, in the order the elements were added.
            return all;
        }
    }
}
