/*
 * Builds a fixed catalogue of parameter elements for one battery-monitoring module and turns them
 * into registered sensors. GetAllParameterElements lists two raw request elements, for "2101" and
 * "2102". Each is followed by derived elements that name it in basenamedata and compute their
 * value from its reply with an eval expression. Activate walks that list once and hands every
 * element to the inherited CreateSensor. It adds each non-null sensor to the registry with its
 * per-language names and logs the ones that come back null. The constructor sets the namespace,
 * adapter header and description, and Activate may run only once per instance.
 */
namespace jalvetra
{

	/// <summary>
	/// All parameter definitions live in code in GetAllParameterElements; the base class supplies
	/// CreateSensor and the properties the constructor fills in.
	/// </summary>
	public class iMiEV_T_CMU_3SensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Public constant naming this provider by an .ecuxml file name; nothing in this class
		/// reads it.
		/// </summary>
		public const string NAME = "iMiEV_T_CMU_3.ecuxml";

		/// <summary>
		/// Guards Activate against a second run; it becomes true only after the loop over all
		/// elements has finished.
		/// </summary>
		private bool isInitialized = false;

		/// <summary>
		/// Chains to the base constructor first, then overwrites the three inherited settings that
		/// identify this module.
		/// </summary>
		public iMiEV_T_CMU_3SensorProvider () : base()
		{
			Namespace = "iMiEV_T_CMU_3";
			// ELM327 AT commands separated by semicolons: ATSH sets the request header to 63E,
			// ATCRA accepts only replies from 63F, and ATFCSH sets the flow-control header to 63E.
			StandardHeader = "ATSH63E; ATCRA63F; ATFCSH63E;";
			Description = new System.Collections.Generic.Dictionary<string, string>() { { "en", "iMiEV_T_CMU_3" }, { "ru", "" } };
		}

		public override void Activate (SensorRegistry registry)
		{
			// A second call throws instead of adding every sensor to the registry again, so
			// registering again needs a new instance.
			if (isInitialized)
				throw new System.Exception ("Can't do double init");

			// The list is built afresh on each call, so element objects are not shared between
			// provider instances.
			var elements = GetAllParameterElements ();
			foreach (var element in elements) {
				// CreateSensor is inherited and also receives the registry; a null result is
				// handled below by logging rather than throwing.
				var sensor = CreateSensor (element, registry);

				if (sensor != null) {
					registry.Add (sensor);
					// Each langs value is a three-string array whose third entry is passed to
					// AddLocale before the first and second, so argument order differs from array
					// order; in every element that sets langs, only a ru key is present and the
					// third entry is null.
					foreach (var lang in element.langs) {
						registry.AddLocale (sensor, lang.Key, lang.Value [2], lang.Value [0], lang.Value [1]);
					}
				} else {
					// A null sensor is logged with its element id and skipped: it gets no locale
					// entries, and the loop continues with the next element.
					Logger.error ("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}

			// Set only after the loop, so an exception from CreateSensor or the registry leaves
			// the flag false.
			isInitialized = true;
		}

		/// <summary>
		/// Returns the elements in a fixed order: a group element, the Core2101 request and its
		/// fifteen word-based voltage readings, then the Core2102 request and its six temperature
		/// readings, 24 elements in all.
		/// </summary>
		private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements ()
		{
			var result = new System.Collections.Generic.List<ECUXMLParameterElement> ();
			// The group element sets no rawcommand, basenamedata, eval or langs; it has only its
			// id and the shared numeric settings.
			var el = new ECUXMLParameterElement {
				id = "MitsubishiGroup",
				command = 0,
				mode = 0,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			// Raw request element carrying rawcommand "2101"; the fifteen voltage elements below
			// refer to it by id through basenamedata, so renaming this id means changing all those
			// references too.
			el = new ECUXMLParameterElement {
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
			}
			;
			result.Add (el);
			// Derived from Core2101 by expression rather than by its own command:
			// get_word(0)*0.001 multiplies the value get_word returns for position 0 by 0.001, so
			// a value of 3712 becomes 3.712 in units of v.
			el = new ECUXMLParameterElement () {
				id = "CMU3_VoltageModule",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(0)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. модуля CMU3", "Напряжение модуля CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_VoltageAllElem",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(2)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Общее напр. CMU3", "Общее напр. на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_VoltageDif",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(4)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Разница напр. CMU3", "Разница напряжения (общий элемент модуля) CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			// Cell readings begin after the three summary words at positions 0, 2 and 4 and step
			// by 2 per cell: cell n reads get_word(4 + 2n), so cell 01 reads position 6 and cell
			// 12 reads position 28.
			el = new ECUXMLParameterElement () {
				id = "CMU3_Voltage01",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(6)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. бат.01 CMU3", "Напряжение 01 на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Voltage02",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(8)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. бат.02 CMU3", "Напряжение 02 на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Voltage03",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(10)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. бат.03 CMU3", "Напряжение 03 на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Voltage04",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(12)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. бат.04 CMU3", "Напряжение 04 на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Voltage05",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(14)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. бат.05 CMU3", "Напряжение 05 на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Voltage06",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(16)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. бат.06 CMU3", "Напряжение 06 на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Voltage07",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(18)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. бат.07 CMU3", "Напряжение 07 на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Voltage08",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(20)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. бат.08 CMU3", "Напряжение 08 на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Voltage09",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(22)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. бат.09 CMU3", "Напряжение 09 на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Voltage10",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(24)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. бат.10 CMU3", "Напряжение 10 на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Voltage11",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(26)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. бат.11 CMU3", "Напряжение 11 на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			// Last element fed by Core2101; another cell would need a new element at position 30
			// with its own id and langs entry.
			el = new ECUXMLParameterElement () {
				id = "CMU3_Voltage12",
				command = 0,
				mode = 0,
				basenamedata = "Core2101",
				eval = "get_word(28)*0.001",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Напр. бат.12 CMU3", "Напряжение 12 на зажимах элемента CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "v",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			// Second raw request, rawcommand "2102", with the same numeric settings as Core2101;
			// only the six temperature elements below name it in basenamedata.
			el = new ECUXMLParameterElement {
				id = "Core2102",
				command = 0,
				mode = 0,
				rawcommand = "2102",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			// get(0)-40 subtracts 40 from the value get returns for position 0, so a reading of 65
			// gives 25 celsius and a reading of 0 gives -40.
			el = new ECUXMLParameterElement () {
				id = "CMU3_Temperature01",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(0)-40",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Темп. мод.01 CMU3", "Температура модуля 01 CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			// Temperature positions advance by 1 per module, from 0 here to 5 for module 06,
			// unlike the voltage words, which step by 2.
			el = new ECUXMLParameterElement () {
				id = "CMU3_Temperature02",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(1)-40",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Темп. мод.02 CMU3", "Температура модуля 02 CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Temperature03",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(2)-40",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Темп. мод.03 CMU3", "Температура модуля 03 CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Temperature04",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(3)-40",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Темп. мод.04 CMU3", "Температура модуля 04 CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Temperature05",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(4)-40",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Темп. мод.05 CMU3", "Температура модуля 05 CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);
			el = new ECUXMLParameterElement () {
				id = "CMU3_Temperature06",
				command = 0,
				mode = 0,
				basenamedata = "Core2102",
				eval = "get(5)-40",
				langs = new System.Collections.Generic.Dictionary<string, string[]> () {
					{ "ru", new string[] { "Темп. мод.06 CMU3", "Температура модуля 06 CMU3", null } }
				},
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			}
			;
			result.Add (el);

			// Activate iterates this list in order, so each raw request element reaches
			// CreateSensor before the elements that name it in basenamedata.
			return result;
		}
	}
}
