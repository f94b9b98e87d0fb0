/*
 * Builds the parameter list for a Hyundai D4CB engine unit reached over KWP and registers a sensor
 * for each element when activated. The constructor sets only the namespace and description and
 * leaves the header properties as the base class provides them. Activate follows the same path as
 * the CAN provider: each element from GetAllParameterElements goes through the inherited
 * CreateSensor, non-null sensors are added to the registry with their locale texts, and null ones
 * are logged. Unlike the CAN list, each measured value here carries its own rawcommand, a word
 * string and usually a scale, with an offset on the two temperatures, rather than an eval
 * expression over a shared response.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class Hyundai_D4CB_KWPSensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "Hyundai_D4CB_KWP.ecuxml";

		/// <summary>
		/// Becomes true only once the loop in Activate finishes, so an exception thrown while
		/// creating sensors leaves it false.
		/// </summary>
		bool isInitialized;

		public Hyundai_D4CB_KWPSensorProvider() : base ()
		{
			this.Namespace = "Hyundai_D4CB_KWP";
			Description = new Dictionary<string, string>
			{
				{"en", "Hyundai D4CB KWP (H1)"},
				{"ru", "Хендай D4CB KWP (H1)"}
			};
        }
		
		/// <summary>
		/// Throws on a second call. Otherwise each element yields at most one sensor, and an
		/// element whose CreateSensor result is null is logged by id and left out of the registry.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
            if (this.isInitialized)
                throw new Exception("Can't do double init");

            var elements = GetAllParameterElements();
            foreach (ECUXMLParameterElement ele in elements)
            {
                var s = CreateSensor(ele, registry);
                if (s != null)
                {
                    registry.Add(s);

                    foreach (var lang in ele.langs)
                    {
                        // Slot 2 of the langs array goes in as the third argument and slots 0 and
                        // 1 follow it. For a Russian entry such as {"Основной впрыск", null,
                        // null}, the null from slot 2 comes first and the label fourth.
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }          
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + ele.id);
                }
            }          
            this.isInitialized = true;
		}

        /// <summary>
        /// Entries that clear codes, report the MIL or name the group come first. After them comes
        /// one element per measured value, each with its own raw command in the 21xx range.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var list = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement pe;

            // Two clear-code entries sit side by side with different ids and different raw
            // commands, so activation creates a sensor for each of them.
            pe = new ECUXMLParameterElement
            {
                id = "D4CB.ClearDTC",
                rawcommand = "14FF00",
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement
            {
                id = "OBD.ClearDTC",
                rawcommand = "04",
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement
            {
                id = "D4CB.MIL",
                clazz = "KWPMILSensor",
                rawcommand = "1802FF00",
            };
            list.Add(pe);


            // These two entries give a fully qualified class name and no raw command, so their
            // reading rests on that class alone. D4CB.MIL above pairs a short class name with a
            // raw command.
            pe = new ECUXMLParameterElement
            {
                id = "OBD.MIL",
                clazz = "jalvetra.MILSensor"
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement
            {
                id = "OBD.PMIL",
                clazz = "jalvetra.PMILSensor"
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement
            {
                id = "HyundaiGroup",
            };
            list.Add(pe);

            // FuelRegulator, like RPM, sets word to " 1 " and leaves scale unset. In the scaled
            // entries further down, word repeats the scale value as text.
            pe = new ECUXMLParameterElement
			{
				id = "FuelRegulator",
				rawcommand = "2121",
				langs = new Dictionary<string, string[]>
				{
                    {"ru", new string[] {"Рег.давл.топл.", "Регулятор давления топлива", null }}
                },
                word = " 1 ",
                units = "mA",

			};
			list.Add(pe);

            pe = new ECUXMLParameterElement
			{
				id = "MAF",
                rawcommand = "2122",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[3] }
				},
                word = " 0.1 ",
                scale = 0.1,
                units = "kgperhour"
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "RPM",
				rawcommand = "2130",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[3] }
				},
                word = " 1 ",
                units = "rpm",
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "PedalPosition",
				rawcommand = "2131",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[3] }
				},
                word = " 0.01 ",
				scale = 0.01,
                units = "percent",                
			};
			list.Add(pe);

			// Russian langs arrays put the short label in slot 0 and a longer text in slot 1. Here
			// only the short label is given, so the other two slots are null.
			pe = new ECUXMLParameterElement
			{
				id = "MainFuelQuantity",
				rawcommand = "2134",
				langs = new Dictionary<string, string[]>
				{
                    {"ru", new string[] {"Основной впрыск", null, null}}
                },
                word = " 0.975 ",
				scale = 0.975,
                units = "usec"                			
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "PilotFuelQuantity",
				rawcommand = "2135",
				langs = new Dictionary<string, string[]>
				{
                    {"ru", new string[]{"Пилотный впрыск", null, null} }
                },
                word = " 0.975 ",
				scale = 0.975,
                units = "usec"
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "CycleConsumption",
				rawcommand = "2136",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[3] }
				},
                word = " 0.01 ",
				scale = 0.01,
                units = "mmpc"
			};
			list.Add(pe);

			// Carries both an empty-key array of nulls and a Russian entry, so Activate calls
			// AddLocale twice for this one sensor.
			pe = new ECUXMLParameterElement
			{
				id = "FuelPressureInstr",
				rawcommand = "2137",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[3] },
                    {"ru", new string[] { "Давление топлива (желаемое)", null, null } }
                },
                word = " 0.1 ",
				scale = 0.1 ,
                units = "Bar"
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "FuelPressure",
				rawcommand = "2138",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[3] }
				},
                word = " 0.1 ",
				scale = 0.1,
                units = "bar"
			};
			list.Add(pe);



			pe = new ECUXMLParameterElement
			{
				id = "MAFCycle",
                rawcommand = "213B",
				langs = new Dictionary<string, string[]>
				{
                    {"ru", new string[] { "Цикл.расход воздуха", "Цикловый расход воздуха", null } }
                },
                word = " 0.1 ",
				scale = 0.1,
                units = "mgpc"
			};
			list.Add(pe);


			pe = new ECUXMLParameterElement
			{
				id = "EGRRegulator",
                rawcommand = "213C",
				langs = new Dictionary<string, string[]>
				{
                    {"ru", new string[] {"Привод EGR", "Привод EGR", null}}
                },
                word = " 0.01 ",
				scale = 0.01,
				units = "percent"
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "ThrottlePosition",
				rawcommand = "213F",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[3] }
				},
                word = " 0.01 ",
				scale = 0.01,
                units = "percent"
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "BaroPressure",
				rawcommand = "2140",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[3] }
				},
				scale = 0.1 ,
                units = "kPa",
                word = " 0.1 "
			};
			list.Add(pe);

			// Scale 0.1 with offset −273.0 fits a raw value in tenths of a kelvin. If the scale is
			// applied first, a raw 2930 gives 2930 × 0.1 − 273.0 = 20.0 °C.
			pe = new ECUXMLParameterElement
			{
				id = "IntakeAirTemp",
				rawcommand = "2141",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[3] }
				},
                word = " 0.1 ",
                scale = 0.1,
				offset = -273.0,
                units = "celsius",                
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "CoolantTemp",
				rawcommand = "2142",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[3] }
				},
                word = " 0.1 ",
				scale = 0.1,
				offset = -273.0,
                units = "celsius"
			};
			list.Add(pe);

			// If the scale acts as a multiplier on the raw value, a raw 500 reads as 500 × 0.0236
			// = 11.8 volts.
			pe = new ECUXMLParameterElement
			{
				id = "ControlModuleVoltage",
				rawcommand = "2143",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[3] }
				},
				word = " 0.0236 ",
				scale = 0.0236,
                units = "volts"
			};
			list.Add(pe);

			pe = new ECUXMLParameterElement
			{
				id = "Speed",
				rawcommand = "2144",
				langs = new Dictionary<string, string[]>
				{
					{"", new string[3] }
				},
                word = " 0.01 ",
				scale = 0.01 ,
                units = "kph"
			};
			list.Add(pe);

			// The large factor pairs with millivolt units. Taken as a multiplier, a raw 1023 gives
			// 1023 × 4.887 ≈ 4999.4 mV.
			pe = new ECUXMLParameterElement
			{
				id = "PedalPositionVoltage",
				rawcommand = "2149",
				langs = new Dictionary<string, string[]>
				{
                    {"ru", new string[] { "Напр. датчика педали газа", "Напряжение датчика педали газа мВ", null}}
                },
                word = " 4.887 ",
				scale = 4.887 ,
                units = "mV"
			};
			list.Add(pe);
			
			return list;
        }
    }
}
