/*
 * Builds a hard-coded set of sensor definitions for a Suzuki tire-pressure (TPMS) unit over CAN
 * and registers them. The constructor sets the namespace, two header command strings and the
 * descriptions. Activate then builds the list, turns each element into a sensor through the base
 * class, registers it with its localized labels, and refuses to run twice. One raw request,
 * TireSensor, returns a reply that every reading element slices. That reply holds a battery
 * voltage at index 0, then four identical per-tire blocks. Each block holds an ID dump plus
 * location, temperature, pressure, acceleration and battery level values. Clear-DTC and MIL
 * elements use their own raw commands.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Suzuki_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Suzuki_TPMS_CAN.ecuxml";
        /// <summary>
        /// Guards Activate against a second run; it is set only once every element has been
        /// processed, so an exception midway leaves it false.
        /// </summary>
        private bool isInitialized;

        public Suzuki_TPMS_CANSensorProvider()
        {
            Namespace = "Suzuki_TPMS_CAN";
            // Both headers are stored as single semicolon-separated command strings; this file
            // does not read them again.
            StandardHeader = "ATSH798; ATCRA7A8; ATFCSH798;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string> {
                {"en", "Suzuki TPMS CAN"},
                {"ru", "TPMS SUZUKI (CAN)"}
       		};
		}

		public override void Activate(SensorRegistry registry)
		{
			// A repeat call after a completed run throws before touching the registry, so no
			// sensor is added twice.
			if (isInitialized)
				throw new Exception("Can't do double init");
			List<ECUXMLParameterElement> elements = GetAllParameterElements();
			foreach (ECUXMLParameterElement element in elements)
			{
				// A null result is logged under the tag "ECUXMLSensorProvider" and skipped, so one
				// element that fails does not stop the rest from registering.
				CoreSensor sensor = CreateSensor(element, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					foreach (KeyValuePair<string, string[]> pair in element.langs)
					{
						// Locale arguments come from the array as index 2, then 0, then 1. The
						// many entries keyed by the empty string hold new string[3], so they pass
						// three nulls.
						registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
					}
				}
				else
				{
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}

			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> parameterElements = new List<ECUXMLParameterElement>();

			//ATSH798; ATCRA7A8; ATFCSH798;
			ECUXMLParameterElement element;
			// Clear-DTC request: raw command only, with no eval, units or langs.
			element = new ECUXMLParameterElement
			{
				id = "TPMS.ClearDTC",
				command = 0,
				mode = 0,
				rawcommand = "14FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// MIL element built as KWPMILSensor in the TPMS_Suzuki group, with its own raw command
			// separate from TireSensor.
			element = new ECUXMLParameterElement
			{
				id = "TPMS.MIL",
				command = 0,
				mode = 0,
				clazz = "KWPMILSensor",
				rawcommand = "1800FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				milgroup = "TPMS_Suzuki",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Raw request shared by every reading below. Each of them names it in basenamedata,
			// and the ID dumps also name it in basenameraw. It is listed before all of them. Its
			// command_length of 2 and value "2" differ from the -1 used on the derived elements.
			element = new ECUXMLParameterElement
			{
				id = "TireSensor",
				command = 0,
				mode = 0,
				rawcommand = "2100",
				replyoffset = 0,
				text_len = 0,
				command_length = 2,
				value = "2",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Scaled by 0.1: a raw value of 124 gives 124 * 0.1 = 12.4.
			element = new ECUXMLParameterElement
			{
				id = "TPMS_BatteryVoltage",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "ru", new string[] { "Напряжение(TPMS)", "Напряжение ЭБУ TPMS", null } },
                },
				eval = "get(0)*0.1",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volTS_",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// First tire block. The ID is a dump (is_dump) of text_len 4 at replyoffset 10 rather
			// than an eval result. Each later block moves by 10: IDs at 20, 30, 40. Block 1
			// readings sit at get(14) through get(18), in the order location, temperature,
			// pressure, acceleration, battery level.
			element = new ECUXMLParameterElement
			{
				id = "TS_ID_1",
				command = 0,
				mode = 0,
				basenameraw = "TireSensor",
				basenamedata = "TireSensor",
				is_dump = true,
				replyoffset = 10,
				text_len = 4,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Location has no units and no scaling; the value is passed on as read.
			element = new ECUXMLParameterElement
			{
				id = "TS_Location_1",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(14)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Offset by -50: a raw value of 75 gives 75 - 50 = 25 celsius, and a raw 0 gives -50.
			element = new ECUXMLParameterElement
			{
				id = "TS_Temp_1",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(15)-50",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Scaled by 1.37: a raw value of 180 gives 180 * 1.37 = 246.6 kPa.
			element = new ECUXMLParameterElement
			{
				id = "TS_Pressure_1",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(16)*1.37",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kPa",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Acceleration is passed on unscaled, labelled in g.
			element = new ECUXMLParameterElement
			{
				id = "TS_Acceleration_1",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(17)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "g",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Battery level is unscaled and has no units.
			element = new ECUXMLParameterElement
			{
				id = "TS_BatteryLevel_1",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(18)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Second tire block: same layout shifted by 10, with the ID dump at replyoffset 20 and
			// readings at get(24) through get(28).
			element = new ECUXMLParameterElement
			{
				id = "TS_ID_2",
				command = 0,
				mode = 0,
				basenameraw = "TireSensor",
				basenamedata = "TireSensor",
				is_dump = true,
				replyoffset = 20,
				text_len = 4,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_Location_2",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(24)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Same -50 offset as tire 1, applied to index 25.
			element = new ECUXMLParameterElement
			{
				id = "TS_Temp_2",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(25)-50",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
            parameterElements.Add(element);

            // Same 1.37 scaling as tire 1, applied to index 26.
            element = new ECUXMLParameterElement
            {
                id = "TS_Pressure_2",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(26)*1.37",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kPa",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_Acceleration_2",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(27)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "g",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_BatteryLevel_2",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(28)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Third tire block: ID dump at replyoffset 30, readings at get(34) through get(38).
			element = new ECUXMLParameterElement
			{
				id = "TS_ID_3",
				command = 0,
				mode = 0,
				basenameraw = "TireSensor",
				basenamedata = "TireSensor",
				is_dump = true,
				replyoffset = 30,
				text_len = 4,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_Location_3",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(34)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_Temp_3",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(35)-50",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_Pressure_3",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(36)*1.37",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kPa",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_Acceleration_3",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(37)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "g",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_BatteryLevel_3",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(38)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);
			// Fourth and last tire block: ID dump at replyoffset 40, readings at get(44) through
			// get(48), the highest index read here.
			element = new ECUXMLParameterElement
			{
				id = "TS_ID_4",
				command = 0,
				mode = 0,
				basenameraw = "TireSensor",
				basenamedata = "TireSensor",
				is_dump = true,
				replyoffset = 40,
				text_len = 4,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_Location_4",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(44)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_Temp_4",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(45)-50",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_Pressure_4",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(46)*1.37",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kPa",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_Acceleration_4",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(47)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "g",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "TS_BatteryLevel_4",
				command = 0,
				mode = 0,
				basenamedata = "TireSensor",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(48)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Twenty-eight elements: clear-DTC, MIL, the raw request, battery voltage, and six per
			// tire for four tires, in the order Activate registers them.
			return parameterElements;
		}
	}
}
