/*
 * Registers the sensors for one engine control unit by loading another ecuxml definition first and
 * then layering a hard-coded list of parameter elements over it in the same registry. Activate
 * runs a separate ECUXMLSensorProvider, adds its error count to this provider's own, then turns
 * each element from GetAllParameterElements into a sensor through CreateSensor, adds it and
 * attaches one locale per language entry. Elements are processed in list order, and each sensor
 * enters the registry before the next one is built. An instance can be activated only once.
 */
namespace jalvetra
{
	public class vaz_m73_797_E3SensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// The same text as the file name that vaz_m73_E3SensorProvider hands to its base loader,
		/// so that provider builds on the definitions named here.
		/// </summary>
		public const string NAME = "vaz-m73_797_E3.ecuxml";

		/// <summary>
		/// Set only after the element loop in Activate finishes, so an exception thrown partway
		/// through leaves it false.
		/// </summary>
		private bool isInitialized = false;

		public vaz_m73_797_E3SensorProvider() 
		{ 
			// Namespace and Description are assigned in the constructor, so they are already set
			// before Activate is called; Description is keyed by language code.
			this.Namespace = "VAZ_M73_E3_797E3";
			this.Description = new System.Collections.Generic.Dictionary<string, string>
			{
				{"en", "VAZ Bosch797 е3/е4"},
				{"ru", "VAZ Bosch797 е3"}
			};
		}

		public override void Activate(SensorRegistry registry)
		{
			// A second call on the same instance fails with a plain System.Exception instead of
			// adding every sensor to the registry again.
			if (this.isInitialized) throw new System.Exception("Can't do double init");

			// The base definitions go into the same registry first, so their sensors are already
			// registered when the elements below are created.
			var baseLoader = new ECUXMLSensorProvider("vaz-itelma-m73.ecuxml");
			baseLoader.Activate(registry);
			// Errors from the base load are carried into this provider's count; a null sensor from
			// the loop below is only logged and does not raise the count.
			this.ErrorCount += baseLoader.ErrorCount;

			var elements = this.GetAllParameterElements();
			foreach (var element in elements)
			{
				// CreateSensor is given the registry as well as the element, and it may return
				// null, which is handled in the else branch.
				CoreSensor sensor = this.CreateSensor(element, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					// One locale is added per language key; an element whose dictionary holds one
					// entry gets exactly one AddLocale call.
					foreach (var lang in element.langs)
					{
						// The slots are passed out of order, slot 2 first and then slots 0 and 1,
						// so each array needs at least three slots or indexing throws
						// IndexOutOfRangeException; every shown array has three, and some hold
						// only nulls.
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				}
				else { Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id); }
			}

			this.isInitialized = true;
		}

		private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
		{
			// Entries fall into two kinds: ones with basenameraw read their own reply offset (66
			// to 72 for Core, 12 and 19 for Core2103), and ones with basename point at another
			// sensor id with replyoffset 0 and pick a bit from it. Mode4 is listed before Mode4.0
			// to Mode4.3, which name it as basename, so it is already in the registry when they
			// are created. More scalings: Oxygen_b1s1_period raw 250 gives 250 × 0.004 = 1 s, and
			// ADC_Oxygen_b1s2_OM raw 500 gives 500 × 2 = 1000. Oxygen_b1s2_break is the only entry
			// marked signed.
			var list = new System.Collections.Generic.List<ECUXMLParameterElement>();

			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "Mode1.0",
				command = 0,
				mode = 0,
				basename = "Mode1",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Холостой ход", "Признак холостого хода", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			});
			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "Mode4",
				command = 0,
				mode = 0,
				basenameraw = "Core",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Слово режима работы 2", null, null } } },
				replyoffset = 66,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			});
			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "Mode4.0",
				command = 0,
				mode = 0,
				basename = "Mode4",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Обнаружения пропусков зажиг. приостанлено", "Флаг приостановки обнаружения пропусков зажигания", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "0",
				scale = 0,
				offset = 0,
				bit = 0,
				bitwidth = -1,
			});

			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "Mode4.1",
				command = 0,
				mode = 0,
				basename = "Mode4",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Флаг плохая дорога", "Флаг плохая дорога для диагностики пропусков зажигания", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 1,
				bitwidth = -1,
			});

			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "Mode4.2",
				command = 0,
				mode = 0,
				basename = "Mode4",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Флаг обратной связи по ДК2", "Флаг обратной связи по датчику кислорода после катализатора", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 2,
				bitwidth = -1,
			});
			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "Mode4.3",
				command = 0,
				mode = 0,
				basename = "Mode4",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Готовность ДК2", "Готовность датчика кислорода после катализатора", null } } },
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = 3,
				bitwidth = -1,
			});
			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "RPMXX",
				command = 0,
				mode = 0,
				basenameraw = "Core",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Обороты ХХ", "Обороты ХХ (Об/мин)", null } } },
				replyoffset = 67,
				text_len = 0,
				command_length = -1,
				units = "rpm",
				value = " 10 ",
				scale = 10,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			});
			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "Oxygen_b1s2",
				command = 0,
				mode = 0,
				basenameraw = "Core",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 68,
				text_len = 0,
				command_length = -1,
				units = "volts",
				value = " 0.00521 ",
				scale = 0.00521,
				offset = -0.2,
				bit = -1,
				bitwidth = -1,
			});
			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "Oxygen_b1s1_period",
				command = 0,
				mode = 0,
				basenameraw = "Core",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 69,
				text_len = 0,
				command_length = -1,
				units = "seconds",
				value = " 0.004 ",
				scale = 0.004,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			});

			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "Oxygen_b1s2_break",
				command = 0,
				mode = 0,
				basenameraw = "Core",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Интегральная часть задержки ОС по ДК2", "Интегральная часть задержки обратной связи по ДК2", null } } },
				replyoffset = 70,
				text_len = 0,
				command_length = -1,
				units = "seconds",
				value = " 0.01 ",
				signed = true,
				scale = 0.01,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			});

			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "Oxygen_b1s2_amplitudeAdjust",
				command = 0,
				mode = 0,
				basenameraw = "Core",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Корректированное значение амплитуды сигнала с ДК2", "Корректированное значение амплитуды сигнала с ДК2", null } } },
				replyoffset = 71,
				text_len = 0,
				command_length = -1,
				units = "seconds",
				value = " 0.00390625 ",
				scale = 0.00390625,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			});
			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "RoughRoad",
				command = 0,
				mode = 0,
				basenameraw = "Core",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Сигнал датчика неровной дороги", "Сигнал датчика неровной дороги (вертикальное ускорение)", null } } },
				replyoffset = 72,
				text_len = 0,
				command_length = -1,
				units = "g",
				word = " 0.00019073486328125 ",
				scale = 0.00019073486328125,
				offset = (- 6.25),
				bit = -1,
				bitwidth = -1,
			});
			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "ADC_Oxygen_b1s2",
				command = 0,
				mode = 0,
				basenameraw = "Core2103",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "", new string[3] } },
				replyoffset = 12,
				text_len = 0,
				command_length = -1,
				units = "volts",
				word = "0.004885",
				scale = 0.004885,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			});
			//##########################################################
			list.Add(new ECUXMLParameterElement
			{
				id = "ADC_Oxygen_b1s2_OM",
				command = 0,
				mode = 0,
				basenameraw = "Core2103",
				langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Сопр. ДК2", "Сопротивление датчика кислорода после нейтрализатора  (Ом)", null } } },
				replyoffset = 19,
				text_len = 0,
				command_length = -1,
				units = "Om",
				word = "2",
				scale = 2,
				offset = 0,
				bit = -1,
				bitwidth = -1,
			});
			// Worked scalings: RPMXX raw 80 gives 80 × 10 = 800 rpm. Oxygen_b1s2 raw 100 gives 100
			// × 0.00521 − 0.2 = 0.321 V. RoughRoad word 32768 gives 32768 × 0.00019073486328125 −
			// 6.25 = 0 g, the midpoint of a 16-bit range. "Mode4.0" selects bit 0 and "Mode4.1"
			// selects bit 1.
			return list;
		}

	}
}
