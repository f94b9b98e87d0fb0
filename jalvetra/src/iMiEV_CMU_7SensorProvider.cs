/*
 * Registers a fixed set of thirteen sensor definitions for the CMU7 unit with a SensorRegistry.
 * The constructor sets the inherited Namespace, StandardHeader and Description. Activate then
 * takes the list from GetAllParameterElements, turns each entry into a CoreSensor through the
 * inherited CreateSensor, adds it to the registry and attaches its localized labels. Two service
 * entries come first; the other eleven name one of them, Core2101, in basenamedata and compute a
 * voltage with an eval formula scaled by 0.005. Activate runs once per instance, guarded by
 * isInitialized.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	// iMiEV_CMU_7
	public class iMiEV_CMU_7SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "iMiEV_CMU_7.ecuxml";
		/// <summary>
		/// Set only after Activate finishes its loop, so a second call on the same instance throws
		/// instead of registering every sensor again.
		/// </summary>
		bool isInitialized = false;
		
		public iMiEV_CMU_7SensorProvider()
		{
			// Ends in CMU7, the same number as the CMU7_ prefix on every sensor id built in
			// GetAllParameterElements.
			Namespace = "iMiEV_CMU7";
			StandardHeader = "ATSH67E; ATCRA67F; ATFCSH67E;";
			Description =
				new Dictionary<string, string> { { "en", "iMiEV_CMU7" }, { "ru", "" }};
		}
		
		/// <summary>
		/// If CreateSensor returns null for an entry, the entry is logged by id and skipped, and
		/// the remaining entries are still registered.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			if(isInitialized)
				throw new Exception("Can't do double init");
			
			List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();
			
			foreach (ECUXMLParameterElement element in parameterElements)
			{
				CoreSensor sensor = CreateSensor (element, registry);
				
				// Create sensor and activate it
				if(sensor != null)
				{
					// The sensor is added before its locales, so AddLocale always receives a
					// sensor that is already in the registry.
					registry.Add (sensor);

					// Add locale for each supported language
					foreach (KeyValuePair<string, string[]> langpair in element.langs)
					{
						// The arguments are reordered: entry 2 of the label array goes first, then
						// entries 0 and 1. For the "ru" arrays below, that passes null, then the
						// short label, then the long one.
						registry.AddLocale (sensor, langpair.Key, langpair.Value [2], langpair.Value [0], langpair.Value [1]);
					}			
				}
				else
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
			}
			// Reached only when the loop completes; if CreateSensor or the registry throws
			// partway, the flag stays false and a later call runs the whole loop again.
			isInitialized = true;
		}

		/// <summary>
		/// Builds a new list with the same thirteen entries in a fixed order on each call: two
		/// service entries, then the module, total and difference readings, then the lettered
		/// readings A to H.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> paramElements = new List<ECUXMLParameterElement>();
			
			// Servicce
			ECUXMLParameterElement cAdapterTextVoltage;
			ECUXMLParameterElement CMU_Service_2101;
			
			// iMiEV_CMU_7
			ECUXMLParameterElement cellModuleVoltage;
			ECUXMLParameterElement allCellVoltage;
			ECUXMLParameterElement cellVoltageChange;
			ECUXMLParameterElement cellVoltageA;
			ECUXMLParameterElement cellVoltageB;
			ECUXMLParameterElement cellVoltageC;
			ECUXMLParameterElement cellVoltageD;
			ECUXMLParameterElement cellVoltageE;
			ECUXMLParameterElement cellVoltageF;
			ECUXMLParameterElement cellVoltageG;
			ECUXMLParameterElement cellVoltageH;
			
			// Service
			cAdapterTextVoltage = new ECUXMLParameterElement{
				id="MitsubishiGroup",
				command=0,
				mode=0,
				replyoffset=0,
				text_len=0,
				command_length=-1,
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			// Only the id and the shared numeric defaults are set here; there is no rawcommand,
			// basenamedata, eval or langs.
			paramElements.Add(cAdapterTextVoltage);
			// Holds the only rawcommand and the only positive command_length in the list; every
			// later entry refers to this id through basenamedata.
			CMU_Service_2101 = new ECUXMLParameterElement{
				id="Core2101",
				command=0,
				mode=0,
				rawcommand="2101",
				replyoffset=0,
				text_len=0,
				command_length=2,
				value="2",
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			// Added ahead of the eleven entries that refer to it by id.
			paramElements.Add(CMU_Service_2101);
			// iMiEV
			cellModuleVoltage = new ECUXMLParameterElement{
				id="CMU7_VoltageModule",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(0)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. модуля CMU7", "Напряжение модуля CMU7", null}}
				},
				replyoffset=0,
				text_len=0,
				command_length=-1,
				units="v",
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			// Reads the word at position 0 and multiplies it by 0.005, so a raw word of 1000
			// becomes 5.0, with units "v".
			paramElements.Add(cellModuleVoltage);
			allCellVoltage = new ECUXMLParameterElement{
				id="CMU7_VoltageAllElem",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(2)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Общее напр. CMU7", "Общее напр. на зажимах элемента CMU7", null}}
				},
				replyoffset=0,
				text_len=0,
				command_length=-1,
				units="v",
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			paramElements.Add(allCellVoltage);
			cellVoltageChange = new ECUXMLParameterElement{
				id="CMU7_VoltageDif",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(4)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Разница напр. CMU7", "Разница напряжения (общий элемент модуля) CMU7", null}}
				},
				replyoffset=0,
				text_len=0,
				command_length=-1,
				units="v",
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			// Uses the same factor at position 4, so a raw 40 gives 0.2.
			paramElements.Add(cellVoltageChange);
			cellVoltageA = new ECUXMLParameterElement{
				id="CMU7_VoltageA",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(6)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.A CMU7", "Напряжение A на зажимах элемента CMU7", null}}
				},
				replyoffset=0,
				text_len=0,
				command_length=-1,
				units="v",
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			// The lettered readings A to H use positions 6 to 20 in steps of two, all with the
			// 0.005 factor; for example, a raw 820 gives 4.1.
			paramElements.Add(cellVoltageA);
			cellVoltageB = new ECUXMLParameterElement{
				id="CMU7_VoltageB",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(8)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.B CMU7", "Напряжение B на зажимах элемента CMU7", null}}
				},
				replyoffset=0,
				text_len=0,
				command_length=-1,
				units="v",
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			paramElements.Add(cellVoltageB);
			cellVoltageC = new ECUXMLParameterElement{
				id="CMU7_VoltageC",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(10)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.C CMU7", "Напряжение C на зажимах элемента CMU7", null}}
				},
				replyoffset=0,
				text_len=0,
				command_length=-1,
				units="v",
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			paramElements.Add(cellVoltageC);
			cellVoltageD = new ECUXMLParameterElement{
				id="CMU7_VoltageD",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(12)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.D CMU7", "Напряжение D на зажимах элемента CMU7", null}}
				},
				replyoffset=0,
				text_len=0,
				command_length=-1,
				units="v",
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			paramElements.Add(cellVoltageD);
			cellVoltageE = new ECUXMLParameterElement{
				id="CMU7_VoltageE",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(14)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.E CMU7", "Напряжение E на зажимах элемента CMU7", null}}
				},
				replyoffset=0,
				text_len=0,
				command_length=-1,
				units="v",
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			paramElements.Add(cellVoltageE);
			cellVoltageF = new ECUXMLParameterElement{
				id="CMU7_VoltageF",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(16)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.F CMU7", "Напряжение F на зажимах элемента CMU7", null}}
				},
				replyoffset=0,
				text_len=0,
				command_length=-1,
				units="v",
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			paramElements.Add(cellVoltageF);
			cellVoltageG = new ECUXMLParameterElement{
				id="CMU7_VoltageG",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(18)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.G CMU7", "Напряжение G на зажимах элемента CMU7", null}}
				},
				replyoffset=0,
				text_len=0,
				command_length=-1,
				units="v",
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			paramElements.Add(cellVoltageG);
			cellVoltageH = new ECUXMLParameterElement{
				id="CMU7_VoltageH",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(20)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.H CMU7", "Напряжение H на зажимах элемента CMU7", null}}
				},
				replyoffset=0,
				text_len=0,
				command_length=-1,
				units="v",
				scale=1.0,
				offset=0.0,
				bit=-1,
				bitwidth=-1
			};
			paramElements.Add(cellVoltageH);
			
			// The list is built fresh on each call, so a caller can change it without affecting
			// later calls.
			return paramElements;
		}

	}
}
