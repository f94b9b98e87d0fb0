/*
 * Builds and registers the sensor set for this ECU in the same way: a fixed list of parameter
 * entries, in which request entries named Core plus a hex string feed derived entries through
 * basenamedata, is turned into sensors by Activate using the inherited CreateSensor, and each
 * sensor is added to the registry with its localized strings. Every derived value here is read
 * with get(n) and scaled by a factor and offset in eval. Three entries at the end read
 * ShiftPositionECU through basename.
 */
using System;
using System.Collections.Generic;

namespace jalvetra 
{
    public class CitroenC4_ME745SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "CitroenC4_ME745.ecuxml";
        /// <summary>
        /// Set only after the loop in Activate completes, so an exception partway leaves it false.
        /// </summary>
        private bool isInitialized;

        public CitroenC4_ME745SensorProvider() 
        {
            Namespace = "CitroenC4_ME745";
            Description = new Dictionary<string, string>{{"en", "CitroenC4 ME745"},{ "ru", "CitroenC4 ME745" } };
        }

        public override void Activate(SensorRegistry registry) 
        {
            // Guards against registering the same sensors twice on one instance.
            if (isInitialized) throw new Exception("Can't do double init");

		    List<ECUXMLParameterElement> all = GetAllParameterElements();
		    foreach (ECUXMLParameterElement parameter in all) 
            {
			    // Null sensors are logged under their id and skipped without stopping the loop.
			    CoreSensor sensor = CreateSensor(parameter, registry);
			    if (sensor != null) {
                    registry.Add(sensor);
                    // AddLocale takes slot 2 first, then slots 0 and 1; null slots are passed
                    // through.
                    foreach (KeyValuePair<string, string[]> localeProp in parameter.langs) 
                    {
				        // 0 name, 1 fullname, 2 description
                        registry.AddLocale(sensor, localeProp.Key, localeProp.Value[2], localeProp.Value[0], localeProp.Value[1]);
                    }
                } else {
				    Logger.error("ECUXMLSensorProvider", "Sensor is null: "+parameter.id);
			    }
		    }
            isInitialized = true;
        }    
        
        /// <summary>
        /// Entries come in dependency order: each Core request precedes the entries whose
        /// basenamedata names it, and ShiftPositionECU precedes the entries whose basename names
        /// it. Ids must match exactly between a request and its dependents.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
		List<ECUXMLParameterElement> x = new List<ECUXMLParameterElement>();
		ECUXMLParameterElement el;
		// Only shared default values are set, with no rawcommand, eval or langs.
		el = new ECUXMLParameterElement {
			id = "Peugeot", 
			command = 0x0, 
			mode = 0x0, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "ClearDTC", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "14FF00", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// The rawcommand differs from the MIL entry in ChryslerVoyagerVDieselCan.ecuxml, while
		// clazz is the same KWPMILSensor.
		el = new ECUXMLParameterElement {
			id = "MIL", 
			command = 0x0, 
			mode = 0x0, 
			clazz = "KWPMILSensor", 
			rawcommand = "17FF00", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// This one request feeds eight entries, RPM through IntakeManifoldPressure, each reading a
		// different get index of its data.
		el = new ECUXMLParameterElement {
			id = "Core21C08001", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "21C08001", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// get(0)*40: a value of 20 gives 800 rpm.
		el = new ECUXMLParameterElement {
			id = "RPM", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C08001", 
			eval = "get(0)*40", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "rpm", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// get(1)*0.1104: a value of 125 gives 13.8 volts.
		el = new ECUXMLParameterElement {
			id = "ControlModuleVoltage", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C08001", 
			eval = "get(1)*0.1104", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "volts", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// get(4)*0.8533: a value of 10 gives 8.533 ms.
		el = new ECUXMLParameterElement {
			id = "InjectorPulseWidth", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C08001", 
			eval = "get(4)*0.8533", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "ms", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// Shifted, not scaled: 178 gives 50 percent and 128 gives 0, while values below 128 come
		// out negative.
		el = new ECUXMLParameterElement {
			id = "ThrottlePosition", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C08001", 
			eval = "get(7)-128", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "percent", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// get(8)*0.01953125: a value of 128 gives 2.5 volts.
		el = new ECUXMLParameterElement {
			id = "ThrottlePositionVoltage", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C08001", 
			eval = "get(8)*0.01953125", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "volts", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// get(10)*0.75-48: a value of 100 gives 27 celsius; IntakeAirTemp below uses the same
		// formula at index 12.
		el = new ECUXMLParameterElement {
			id = "CoolantTemp", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C08001", 
			eval = "get(10)*0.75-48", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "celsius", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "IntakeAirTemp", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C08001", 
			eval = "get(12)*0.75-48", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "celsius", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// get(13) is taken unscaled as kPa.
		el = new ECUXMLParameterElement {
			id = "IntakeManifoldPressure", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C08001", 
			eval = "get(13)", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "kPa", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core21C18001", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "21C18001", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// get(4)*0.75-96: a value of 128 gives 0 degree and lower values go negative. This get(4)
		// reads Core21C18001, not the request InjectorPulseWidth uses.
		el = new ECUXMLParameterElement {
			id = "TimingAdvance", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C18001", 
			eval = "get(4)*0.75-96", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "degree", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// Both coil entries share the 0.17059 factor, at indexes 5 and 6: a value of 20 gives
		// 3.4118 ms.
		el = new ECUXMLParameterElement {
			id = "Coil_1_4_ChangingTime", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C18001", 
			eval = "get(5)*0.17059", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "ms", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Coil_2_3_ChangingTime", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C18001", 
			eval = "get(6)*0.17059", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "ms", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "Core21C48001", 
			command = 0x0, 
			mode = 0x0, 
			rawcommand = "21C48001", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = 2, 
			value = "2", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// get(4)*0.75 of Core21C48001: a value of 200 gives 150 Nm.
		el = new ECUXMLParameterElement {
			id = "EngineTorqueECU", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C48001", 
			eval = "get(4)*0.75", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "Nm", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// get(18)*1.25: a value of 80 gives 100 kph.
		el = new ECUXMLParameterElement {
			id = "Speed", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C48001", 
			eval = "get(18)*1.25", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "kph", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// get(20) taken as is, with empty units; the three entries below read it through basename.
		el = new ECUXMLParameterElement {
			id = "ShiftPositionECU", 
			command = 0x0, 
			mode = 0x0, 
			basenamedata = "Core21C48001", 
			eval = "get(20)", 
			langs = new Dictionary<string, string[]>() { 
				{ "", new string[] { null, null, null } }
			}, 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			units = "", 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "AT_N", 
			command = 0x0, 
			mode = 0x0, 
			basename = "ShiftPositionECU", 
			eval = "Sensor_Value = 0 ", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		el = new ECUXMLParameterElement {
			id = "AT_R", 
			command = 0x0, 
			mode = 0x0, 
			basename = "ShiftPositionECU", 
			eval = "Sensor_Value = 7 ", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		// Values below 7 pass through and all else becomes 0: 4 stays 4, while 7, the value AT_R
		// looks for, becomes 0 like the AT_N value, so those two are told apart only through AT_R
		// and AT_N.
		el = new ECUXMLParameterElement {
			id = "ShiftPosition", 
			command = 0x0, 
			mode = 0x0, 
			basename = "ShiftPositionECU", 
			eval = "Sensor_Value < 7 ? Sensor_Value : 0", 
			replyoffset = 0x0, 
			text_len = 0, 
			command_length = -1, 
			scale = 1.0F, 
			offset = 0.0F, 
			bit = -1, 
			bitwidth = -1
		};
		x.Add(el);
		return x;
		}
    }
}
