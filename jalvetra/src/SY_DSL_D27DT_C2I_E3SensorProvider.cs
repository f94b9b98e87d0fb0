/*
 * Registers an ECU's sensors in a SensorRegistry. It first activates two other ECUXML providers on
 * the same registry, then adds sensors built from a hard-coded list of parameter elements.
 * Activate drives the whole flow: it refuses a second run, adds the helper providers' error counts
 * to its own ErrorCount, turns each element into a sensor through the inherited CreateSensor, and
 * attaches that element's per-language texts. Elements come in groups: a base element with a
 * rawcommand, followed by elements that name it by id through basenamedata and select their data
 * by replyoffset.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
	public class SY_DSL_D27DT_C2I_E3SensorProvider : BaseECUXMLSensorProvider {
		public const string NAME = "SY_DSL_D27DT_C2I_E3.ecuxml";
		/// <summary>
		/// Set only after Activate reaches its end; if any step throws first, it stays false and a
		/// later call runs the helper providers again.
		/// </summary>
		private bool isInitialized;
		public SY_DSL_D27DT_C2I_E3SensorProvider() {
			this.Namespace = "SY_DSL_D27DT_C2I_E3";
			this.Description = new Dictionary<string, string> { { "en", "SY DSL D27DT(C2I) E3 KWP" }, { "ru", "" } };
		}
		public override void Activate(SensorRegistry registry) {
			if (this.isInitialized) {
				// A second successful call is stopped here, before any provider work, so one
				// instance never registers its helpers or its own sensors twice.
				throw new Exception("Can't do double init");
			}
			// The helper providers are activated before this provider's own elements, so their
			// sensors are in the registry first. Each is a separate instance whose ErrorCount is
			// added here, so this provider's ErrorCount covers all three sources.
			ECUXMLSensorProvider d20 = new ECUXMLSensorProvider("SY_DSL_D20DT_C2I_E3.ecuxml");
			d20.Activate(registry);
			this.ErrorCount += d20.ErrorCount;
			ECUXMLSensorProvider actTest = new ECUXMLSensorProvider("SY_DSL_D20DT_D27DT_E3_ActiveTest.ecuxml");
			actTest.Activate(registry);
			this.ErrorCount += actTest.ErrorCount;
			List<ECUXMLParameterElement> allElements = this.GetAllParameterElements();
			foreach (ECUXMLParameterElement e in allElements) {
				// CreateSensor is given the registry as well as the element. Because the list puts
				// every base element before the elements that name it, the base sensor has already
				// been added by the time a dependent is created.
				CoreSensor sensor = this.CreateSensor(e, registry);
				if (sensor != null) {
					registry.Add(sensor);
					foreach (KeyValuePair<string, string[]> lang in e.langs) {
						// Each langs value is a three-slot array whose slots are passed out of
						// order: slot 2 first, then slot 0 and slot 1. In this list slot 2 is
						// always null, and the ru entries leave slot 1 null too, so
						// CylinderBalancingOffset5, for example, registers its ru text with two
						// null arguments.
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				} else {
					// A null sensor is only logged: the element is skipped, the loop goes on, and
					// ErrorCount is left unchanged.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
				}
			}
			this.isInitialized = true;
		}
		/// <summary>
		/// Builds a fresh list on every call, with entries in the fixed order in which Activate
		/// registers them.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements() {
			List<ECUXMLParameterElement> els = new List<ECUXMLParameterElement>();
			ECUXMLParameterElement el;
			// SYGroup sets neither rawcommand nor basenamedata, unlike every other entry.
			el=new ECUXMLParameterElement{ id="SYGroup", command=0, mode=0, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1,  };
			els.Add(el);
			// Core21B1 is a base element: it carries rawcommand "21B1" with command_length 2, and
			// the next three entries name it in basenamedata.
			el=new ECUXMLParameterElement{ id="Core21B1", command=0, mode=0, rawcommand="21B1", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1,  };
			els.Add(el);
			// The Core21B1 dependents read at reply offsets 25, 32 and 43. The first two share
			// scale 3.9216, offset -500 and units usec.
			el=new ECUXMLParameterElement{ id="CylinderBalancingOffset5", command=0, mode=0, basenamedata="Core21B1", langs=new Dictionary<string, string[]>{ {"ru", new string[]{"Балансировка цил 5", null, null } }, }, replyoffset=25, text_len=0, command_length=-1, units="usec", value=" 3.9216 ", scale=3.9216, offset=-500, bit=-1, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="MDPMinDrivePulse5", command=0, mode=0, basenamedata="Core21B1", langs=new Dictionary<string, string[]>{ {"ru", new string[]{"MDP-мин.управ. импульс 5", null, null } }, }, replyoffset=32, text_len=0, command_length=-1, units="usec", value=" 3.9216 ", scale=3.9216, offset=-500, bit=-1, bitwidth=-1,  };
			els.Add(el);
			// Unlike its neighbours, this entry sets word rather than value.
			el=new ECUXMLParameterElement{ id="InjMDPcounte5", command=0, mode=0, basenamedata="Core21B1", langs=new Dictionary<string, string[]>{ {"ru", new string[]{"MDP-счетчик 5", null, null } }, }, replyoffset=43, text_len=0, command_length=-1, units="", word=" 1 ", scale=1, offset=0, bit=-1, bitwidth=-1,  };
			els.Add(el);
			// Core21B2 is the base for the switch, relay and lamp entries that follow. They sit at
			// reply offsets 1 through 25, skipping 7 to 10 and 21.
			el=new ECUXMLParameterElement{ id="Core21B2", command=0, mode=0, rawcommand="21B2", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1,  };
			els.Add(el);
			// Every Core21B2 entry sets bit to 0 where the other entries use -1. Each puts the
			// same text in slots 0 and 1 of its langs array, apart from this one and
			// FuelFilterWaterIN, whose two slots differ in spacing.
			el=new ECUXMLParameterElement{ id="ClutchSwitchMT", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Clutch switch (M/T)", "Clutch switch(M/T)", null } }, }, replyoffset=1, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="BrakeLightSwitch", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Brake Light Switch", "Brake Light Switch", null } }, }, replyoffset=2, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="BrakeSafetySwitch", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Brake Safety Switch", "Brake Safety Switch", null } }, }, replyoffset=3, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="BrakeSwitch", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Brake Switch", "Brake Switch", null } }, }, replyoffset=4, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="ACHeadPress", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"A/C head pressure", "A/C head pressure", null } }, }, replyoffset=5, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="ACSwitch", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"A/C switch", "A/C switch", null } }, }, replyoffset=6, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="ACCntrl", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"A/C Compressure", "A/C Compressure", null } }, }, replyoffset=11, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="PowerRelay", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Power relay", "Power relay", null } }, }, replyoffset=12, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="GlowRelay", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Glow plug out", "Glow plug out", null } }, }, replyoffset=13, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="PTCrelay_1", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"PTC relay#1", "PTC relay#1", null } }, }, replyoffset=14, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="PTCrelay_2", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"PTC relay#2", "PTC relay#2", null } }, }, replyoffset=15, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="CruiseOffSwitch", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Cruise Off Switch", "Cruise Off Switch", null } }, }, replyoffset=16, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="CruiseSafetySwitch", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Cruise Safety Switch", "Cruise Safety Switch", null } }, }, replyoffset=17, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="CruiseAccelerationSW", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Cruise Acceleration SW", "Cruise Acceleration SW", null } }, }, replyoffset=18, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="CruiseDecelerationSW", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Cruise Deceleration SW", "Cruise Deceleration SW", null } }, }, replyoffset=19, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="CruiseResumSwitch", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Cruise Resum Switch", "Cruise Resum Switch", null } }, }, replyoffset=20, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="BlowerSwitch", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Blower Switch", "Blower Switch", null } }, }, replyoffset=22, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="GlowPlugLamp", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Glow Plug Lamp", "Glow Plug Lamp", null } }, }, replyoffset=23, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="CheckEngineLamp", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Check Engine Lamp", "Check Engine Lamp", null } }, }, replyoffset=24, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			el=new ECUXMLParameterElement{ id="FuelFilterWaterIN", command=0, mode=0, basenamedata="Core21B2", langs=new Dictionary<string, string[]>{ {"", new string[]{"Fuel Filte rWater IN", "Fuel Filter Water IN", null } }, }, replyoffset=25, text_len=0, command_length=-1, units="", value=" 1 ", scale=1, offset=0, bit=0, bitwidth=-1,  };
			els.Add(el);
			// Core21DF is the base element for the single entry after it.
			el=new ECUXMLParameterElement{ id="Core21DF", command=0, mode=0, rawcommand="21DF", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1,  };
			els.Add(el);
			// C2I_cyl5 is the only entry with is_dump set, with a nonzero text_len of 8, and with
			// basenameraw given. It names Core21DF both there and in basenamedata, and reads from
			// reply offset 39.
			el=new ECUXMLParameterElement{ id="C2I_cyl5", command=0, mode=0, basenameraw="Core21DF", basenamedata="Core21DF", is_dump=true, langs=new Dictionary<string, string[]>{ {"ru", new string[]{"C2I форсунки ц.5", null, null } }, }, replyoffset=39, text_len=8, command_length=-1, units="", scale=1, offset=0, bit=-1, bitwidth=-1,  };
			els.Add(el);
			return els;
		}
	}
}
