/*
 * Registers a fixed set of battery-monitor readings with a sensor registry. The set has two raw
 * request entries, "2101" and "2102", and derived entries that decode voltages and temperatures
 * from those replies. Activate builds the list with GetAllParameterElements, turns each element
 * into a sensor through the inherited CreateSensor, and adds it to the registry with its localized
 * names. The constructor sets the namespace, header string and description before Activate runs.
 * The isInitialized flag lets each instance complete Activate only once.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	public class iMiEV_T_CMU_4SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "iMiEV_T_CMU_4.ecuxml";
		/// <summary>
		/// Set only after the whole registration loop finishes, so an exception thrown partway
		/// through leaves it false.
		/// </summary>
		private bool isInitialized = false;

		public iMiEV_T_CMU_4SensorProvider()
		{
			this.Namespace = "iMiEV_T_CMU_4";
			// These are ELM327-style AT commands: set the request header to 64E, accept replies
			// only from 64F, and use 64E as the flow-control header.
			this.StandardHeader = "ATSH64E; ATCRA64F; ATFCSH64E;";
			Description = new Dictionary<string, string>()
			{
				{ "en", "iMiEV_T_CMU_4" },
				{ "ru", "" },
			};
		}

		/// <summary>
		/// Walks the parameter list in order and registers every element for which CreateSensor
		/// returns a sensor. Elements that yield null are logged and skipped, and the loop carries
		/// on.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// A second call on the same instance throws before anything is added, so sensors are
			// never registered twice by one provider.
			if (isInitialized)
				throw new Exception("Can't do double init");

			// The list is rebuilt on every call, so the registry receives fresh element objects
			// rather than shared ones.
			List<ECUXMLParameterElement> tmp = GetAllParameterElements();
			foreach (ECUXMLParameterElement currentParameter in tmp)
			{
				// The registry is passed in as well as the element, so CreateSensor can see what
				// is already registered, such as an earlier raw entry.
				CoreSensor nextSensor = this.CreateSensor(currentParameter, registry);
				if (nextSensor != null)
				{
					registry.Add(nextSensor);
					// Each langs value is read by fixed index, so every array must hold at least
					// three entries or an IndexOutOfRangeException is thrown.
					foreach (KeyValuePair<string, string[]> nextEntry in currentParameter.langs)
					{
						// The array order does not match the argument order: index 2 goes first,
						// then 0, then 1. For CMU4_VoltageModule that passes null, "Напр. модуля
						// CMU4", then the longer name.
						registry.AddLocale(nextSensor, nextEntry.Key, nextEntry.Value[2], nextEntry.Value[0], nextEntry.Value[1]);
					}
				}
				else
				{
					// Only the element id is logged. A null sensor gets no registry entry and no
					// locale.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + currentParameter.id);
				}
			}
			isInitialized = true;
		}

		/// <summary>
		/// Returns 24 elements in a fixed order. MitsubishiGroup comes first, then Core2101 and its
		/// 15 derived readings, then Core2102 and its 6 derived readings. Each raw entry appears
		/// before the entries that name it in basenamedata.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
			// Every element here carries the same scale, offset, bit and bitwidth values. Entries
			// differ only in id, raw command or source, eval, names and units. This one has no
			// rawcommand, eval or basenamedata.
			result.Add(new ECUXMLParameterElement
			{
				id = "MitsubishiGroup",
				command = 0,
				mode = 0,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			// Raw request entry: rawcommand "2101" is two bytes, matching command_length 2. The
			// derived entries below read their values from this entry's reply by naming its id in
			// basenamedata.
			result.Add(new ECUXMLParameterElement
			{
				id = "Core2101",
				command = 0,
				mode = 0,
				rawcommand = "2101",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			// Derived entry: eval reads from the Core2101 reply and scales by 0.001. A raw value
			// of 3650 at offset 0 gives 3.65 v.
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_VoltageModule",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(0)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. модуля CMU4", "Напряжение модуля CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			// The offset is two greater than the previous entry's. The voltage entries step
			// through the reply at offsets 0, 2, 4 and so on up to 28.
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_VoltageAllElem",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(2)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Общее напр. CMU4", "Общее напр. на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			// Uses the same source and scaling as the two entries above; only the offset differs.
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_VoltageDif",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(4)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Разница напр. CMU4", "Разница напряжения (общий элемент модуля) CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			// Start of the twelve numbered readings. Reading k sits at offset 4 + 2k, so reading
			// 01 is at 6 and reading 07 is at 18.
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Voltage01",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(6)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. бат.01 CMU4", "Напряжение 01 на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Voltage02",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(8)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. бат.02 CMU4", "Напряжение 02 на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Voltage03",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(10)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. бат.03 CMU4", "Напряжение 03 на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Voltage04",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(12)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. бат.04 CMU4", "Напряжение 04 на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Voltage05",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(14)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. бат.05 CMU4", "Напряжение 05 на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Voltage06",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(16)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. бат.06 CMU4", "Напряжение 06 на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Voltage07",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(18)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. бат.07 CMU4", "Напряжение 07 на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Voltage08",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(20)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. бат.08 CMU4", "Напряжение 08 на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Voltage09",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(22)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. бат.09 CMU4", "Напряжение 09 на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Voltage10",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(24)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. бат.10 CMU4", "Напряжение 10 на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Voltage11",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(26)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. бат.11 CMU4", "Напряжение 11 на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			// Last reading from the 2101 reply: k = 12 gives offset 4 + 24 = 28, the highest
			// offset any entry here reads.
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Voltage12",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(28)*0.001",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Напр. бат.12 CMU4", "Напряжение 12 на зажимах элемента CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			// Second raw request entry, built the same way as Core2101. Only the temperature
			// entries below name it as their source.
			result.Add(new ECUXMLParameterElement
			{
				id = "Core2102",
				command = 0,
				mode = 0,
				rawcommand = "2102",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			// Temperature entries use get with single-step indices and subtract 40, with no
			// scaling. A raw 65 gives 25 celsius, and a raw 0 gives -40.
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Temperature01",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(0)-40",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Темп. мод.01 CMU4", "Температура модуля 01 CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			// The index is the module number minus one, so module 02 reads index 1.
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Temperature02",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(1)-40",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Темп. мод.02 CMU4", "Температура модуля 02 CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Temperature03",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(2)-40",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Темп. мод.03 CMU4", "Температура модуля 03 CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Temperature04",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(3)-40",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Темп. мод.04 CMU4", "Температура модуля 04 CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Temperature05",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(4)-40",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Темп. мод.05 CMU4", "Температура модуля 05 CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});
			// Index 5 is the highest this table reads from the 2102 reply.
			result.Add(new ECUXMLParameterElement
			{
				id = "CMU4_Temperature06",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(5)-40",
				langs = new Dictionary<string, string[]> { 
					{ "ru", new string[] { "Темп. мод.06 CMU4", "Температура модуля 06 CMU4", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1.0, offset = 0, bit = -1, bitwidth = -1
			});

			// Activate registers the sensors in this list order.
			return result;
		}
	}
}
