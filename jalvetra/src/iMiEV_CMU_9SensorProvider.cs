/*
 * Registers thirteen fixed sensor definitions for the CMU9 unit with a SensorRegistry. The
 * constructor sets the inherited Namespace, StandardHeader and Description. Activate gets the list
 * from GetAllParameterElements, passes each entry to the inherited CreateSensor, adds each
 * resulting CoreSensor to the registry and gives it its localized labels. Two service entries lead
 * the list; the other eleven point at Core2101 through basenamedata and compute a voltage with an
 * eval formula scaled by 0.005. Activate is allowed one completed run per instance, tracked by
 * isInitialized.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
	// iMiEV_CMU_9
	public class iMiEV_CMU_9SensorProvider : BaseECUXMLSensorProvider
	{
		public const string NAME = "iMiEV_CMU_9.ecuxml";
		/// <summary>
		/// Set to true only at the end of a full Activate pass; from then on, Activate throws
		/// rather than registering the sensors twice.
		/// </summary>
		bool isInitialized = false;
		
		public iMiEV_CMU_9SensorProvider()
		{
			// The CMU9 suffix matches the CMU9_ prefix on every sensor id in
			// GetAllParameterElements.
			Namespace = "iMiEV_CMU9";
			StandardHeader = "ATSH69E; ATCRA69F; ATFCSH69E;";
			Description =
				new Dictionary<string, string> { { "en", "iMiEV_CMU9" }, { "ru", "" }};
		}
		
		/// <summary>
		/// When CreateSensor gives null for an entry, the entry's id is logged and the loop moves
		/// on, so the other entries are still registered.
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
					// Adding the sensor first ensures that each AddLocale call targets a sensor
					// already held by the registry.
					registry.Add (sensor);

					// Add locale for each supported language
					foreach (KeyValuePair<string, string[]> langpair in element.langs)
					{
						// The array entries are passed out of order, entry 2 first, then entries 0
						// and 1. For each "ru" array below that is null, then the short label,
						// then the long label.
						registry.AddLocale (sensor, langpair.Key, langpair.Value [2], langpair.Value [0], langpair.Value [1]);
					}			
				}
				else
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
			}
			// Skipped if anything in the loop throws; the flag then stays false, and another
			// Activate call starts again from the first entry.
			isInitialized = true;
		}

		/// <summary>
		/// Returns a new list of thirteen entries in a fixed order on each call: the two service
		/// entries, the module, total and difference readings, then readings A to H.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> paramElements = new List<ECUXMLParameterElement>();
			
			// Servicce
			ECUXMLParameterElement cAdapterTextVoltage;
			ECUXMLParameterElement CMU_Service_2101;
			
			// iMiEV_CMU_9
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
			// Sets only its id and the shared numeric defaults; this entry has no rawcommand,
			// basenamedata, eval or langs.
			paramElements.Add(cAdapterTextVoltage);
			// Carries the only rawcommand and the only command_length of 2 in the list; all eleven
			// later entries refer to this id.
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
			// Placed before all the entries that name it in basenamedata.
			paramElements.Add(CMU_Service_2101);
			// iMiEV
			cellModuleVoltage = new ECUXMLParameterElement{
				id="CMU9_VoltageModule",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(0)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. модуля CMU9", "Напряжение модуля CMU9", null}}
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
			// Multiplies the word at position 0 by 0.005, so a raw 1100 becomes 5.5, with units
			// "v".
			paramElements.Add(cellModuleVoltage);
			allCellVoltage = new ECUXMLParameterElement{
				id="CMU9_VoltageAllElem",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(2)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Общее напр. CMU9", "Общее напр. на зажимах элемента CMU9", null}}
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
				id="CMU9_VoltageDif",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(4)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Разница напр. CMU9", "Разница напряжения (общий элемент модуля) CMU9", null}}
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
			// The same scaling at position 4: a raw 60 gives 0.3.
			paramElements.Add(cellVoltageChange);
			cellVoltageA = new ECUXMLParameterElement{
				id="CMU9_VoltageA",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(6)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.A CMU9", "Напряжение A на зажимах элемента CMU9", null}}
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
			// Readings A to H step through positions 6 to 20, two apart, all scaled by 0.005; for
			// example, a raw 840 gives 4.2.
			paramElements.Add(cellVoltageA);
			cellVoltageB = new ECUXMLParameterElement{
				id="CMU9_VoltageB",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(8)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.B CMU9", "Напряжение B на зажимах элемента CMU9", null}}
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
				id="CMU9_VoltageC",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(10)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.C CMU9", "Напряжение C на зажимах элемента CMU9", null}}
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
				id="CMU9_VoltageD",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(12)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.D CMU9", "Напряжение D на зажимах элемента CMU9", null}}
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
				id="CMU9_VoltageE",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(14)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.E CMU9", "Напряжение E на зажимах элемента CMU9", null}}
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
				id="CMU9_VoltageF",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(16)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.F CMU9", "Напряжение F на зажимах элемента CMU9", null}}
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
				id="CMU9_VoltageG",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(18)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.G CMU9", "Напряжение G на зажимах элемента CMU9", null}}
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
				id="CMU9_VoltageH",
				command=0,
				mode=0,
				basenamedata="Core2101",
				eval="get_word(20)*0.005",
				langs=  new Dictionary<string, string[]> {
					{ "ru", new string[] { "Напр. бат.H CMU9", "Напряжение H на зажимах элемента CMU9", null}}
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
			
			// The list is created anew on each call, so changes by one caller are not seen by the
			// next.
			return paramElements;
		}

	}
}
