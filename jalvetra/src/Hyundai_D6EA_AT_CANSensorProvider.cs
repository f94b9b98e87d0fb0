/*
 * Defines an automatic-transmission sensor set as a fixed, in-code list and registers it once
 * through Activate, using the same loop as the other hard-coded providers. One raw request,
 * Core21A0, supplies the values for the elements that name it in basenamedata. Two more elements
 * use basename instead and compute their values from the already-evaluated ShiftPositionECU sensor
 * rather than from raw reply data.
 */
using System;
using System.Collections.Generic;



namespace jalvetra
{
	public class Hyundai_D6EA_AT_CANSensorProvider : BaseECUXMLSensorProvider
	{
		
		public const string NAME = "Hyundai_D6EA_AT_CAN.ecuxml";
		private bool isInitialized = false;

		public Hyundai_D6EA_AT_CANSensorProvider()
		{
			
			this.Namespace = "Hyundai_D6EA_AT_CAN";
			// Standard requests go to 7E1, while OBD-II requests still use 7E0.
			this.StandardHeader = "7E1";
			this.OBD2Header = "7E0";
			this.Description = new Dictionary<string, string> { { "en", "Hyundai_D6EA_AT_CAN" }, { "ru", "" } };
		}

		public override void Activate(SensorRegistry registry) {
			// A repeat call throws before anything is registered again.
			if (isInitialized) throw new Exception("Can't do double init");

			var sensors = GetAllParameterElements();
			foreach (var p in sensors) {
				CoreSensor sensor = CreateSensor(p, registry);
				if (sensor != null) {
					registry.Add(sensor);
					foreach (var lang in p.langs) {
						registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
					}
				}
				else {
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
				}
			}
			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements() {
			List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>() { };

            ECUXMLParameterElement part = new ECUXMLParameterElement() { id = "ClearDTC", command=0, mode=0, rawcommand= "14FF00", replyoffset = 0, text_len= 0, command_length= -1, scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // Same sensor class as the engine set's MIL element, but sent with different raw
            // bytes.
            part = new ECUXMLParameterElement() { id = "MIL", command=0, mode=0, clazz= "KWPMILSensor", rawcommand= "1820FF00", replyoffset = 0, text_len= 0, command_length= -1, scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            part = new ECUXMLParameterElement() { id = "KIAGroup", command=0, mode=0, replyoffset = 0, text_len= 0, command_length= -1, scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // The base request for ATFTemp, ShiftPositionECU and SelectorPositionECU. It is listed
            // before them so it registers first.
            part = new ECUXMLParameterElement() { id = "Core21A0", command=0, mode=0, rawcommand= "21A0", replyoffset = 0, text_len= 0, command_length= 2, value= "2", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // A get(33) result of 130 gives 130-40 = 90 °C.
            part = new ECUXMLParameterElement() { id = "ATFTemp", command=0, mode=0, basenamedata= "Core21A0", eval= "get(33)-40", langs= new Dictionary<string, string[]>() { {"", new string[3] } } , replyoffset = 0, text_len= 0, command_length= -1, units= "celsius", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // Passes the raw get(36) result through with empty units. The two basename elements
            // below read this value.
            part = new ECUXMLParameterElement() { id = "ShiftPositionECU", command=0, mode=0, basenamedata= "Core21A0", eval= "get(36)", langs= new Dictionary<string, string[]>() { {"", new string[3] } } , replyoffset = 0, text_len= 0, command_length= -1, units= "", scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            part = new ECUXMLParameterElement() { id = "SelectorPositionECU", command=0, mode=0, basenamedata= "Core21A0", eval= "get(37)", langs= new Dictionary<string, string[]>() { {"ru", new string[]{"Рычаг КПП","Выключатель рычага селектора", null } } } , replyoffset = 0, text_len= 0, command_length= -1, scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // Uses Sensor_Value, the value of ShiftPositionECU, and tests it for equality with 0.
            part = new ECUXMLParameterElement() { id = "AT_P_N_R", command=0, mode=0, basename= "ShiftPositionECU", eval= "Sensor_Value = 0 ", replyoffset = 0, text_len= 0, command_length= -1, scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            // A nested conditional maps single-bit values to gears: 2→1, 4→2, 8→3, 16→4, 32→5,
            // 64→6. Anything else, including 0 or two bits set such as 6, gives -1.
            part = new ECUXMLParameterElement() { id = "ShiftPosition", command=0, mode=0, basename= "ShiftPositionECU", eval= "Sensor_Value = 2 ? 1 : (Sensor_Value = 4 ? 2 : (Sensor_Value = 8 ? 3: (Sensor_Value = 16 ? 4: (Sensor_Value = 32 ? 5: (Sensor_Value = 64 ? 6 : -1)))))", replyoffset = 0, text_len= 0, command_length= -1, scale= 1, offset= 0, bit= -1, bitwidth= -1 }; sensors.Add(part);
            
			// Base elements come before their dependents, and registration follows this order.
			return sensors;
		}

	}
}
