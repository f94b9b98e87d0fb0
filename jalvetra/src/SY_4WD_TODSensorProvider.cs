/*
 * Builds a fixed set of sensor definitions for a SsangYong 4WD (TOD) unit and registers them.
 * Activate builds the list, has the base class turn each element into a sensor, and registers each
 * sensor with its localized labels. It refuses a second call. One raw request element, Core85,
 * returns a reply. The front speed, rear speed, duty-cycle and throttle elements each pick one
 * value out of that reply through their eval expressions.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class SY_4WD_TODSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "SY_4WD_TOD.ecuxml";

        /// <summary>
        /// Set only after the whole element loop finishes, so an exception partway through leaves
        /// it false and Activate can run again.
        /// </summary>
        private bool isInitialized;

        public SY_4WD_TODSensorProvider()
        {
            Namespace = "SY_4WD_TOD";
            Description = new Dictionary<string, string> {
                {"en", "SsangYong 4WD(TOD) (13pin)"},
                {"ru", "SsangYong 4WD(TOD)"}
       		};
		}

		public override void Activate(SensorRegistry registry)
		{
			// A second successful call throws before any sensor is created, so the registry never
			// gets the same set added twice.
			if (isInitialized)
				throw new Exception("Can't do double init");
			List<ECUXMLParameterElement> elements = GetAllParameterElements();
			foreach (ECUXMLParameterElement element in elements)
			{
				CoreSensor sensor = CreateSensor(element, registry);
				if (sensor != null)
				{
					registry.Add(sensor);
					foreach (KeyValuePair<string, string[]> pair in element.langs)
					{
						// Each language array is read in the order index 2, then 0, then 1; an
						// entry built as new string[3] passes three nulls.
						registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
					}
				}
				else
				{
					// A null sensor is logged and skipped with no locales added, and the loop goes
					// on with the next element.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}

			isInitialized = true;
		}

		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			List<ECUXMLParameterElement> parameterElements = new List<ECUXMLParameterElement>();
			ECUXMLParameterElement element;
			// Group element: it has no rawcommand, clazz or eval.
			element = new ECUXMLParameterElement
			{
				id = "SYGroup",
				command = 0,
				mode = 0,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Both MIL elements share clazz KWPMILSensor and milgroup SY_4WD_TOD and differ only
			// in rawcommand.
			element = new ECUXMLParameterElement
			{
				id = "SY.1.MIL",
				command = 0,
				mode = 0,
				clazz = "KWPMILSensor",
				rawcommand = "18000000",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				milgroup = "SY_4WD_TOD",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "SY.2.MIL",
				command = 0,
				mode = 0,
				clazz = "KWPMILSensor",
				rawcommand = "18010000",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				milgroup = "SY_4WD_TOD",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};

			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "ClearDTC",
				command = 0,
				mode = 0,
				rawcommand = "14",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Source for every derived reading below: each names it in basenamedata and is listed
			// after it. Its command_length is 1 and it carries value "1", unlike the -1 used on
			// the other elements.
			element = new ECUXMLParameterElement
			{
				id = "Core85",
				command = 0,
				mode = 0,
				rawcommand = "85",
				replyoffset = 0,
				text_len = 0,
				command_length = 1,
				value = "1",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// get(0) takes value index 0 of the Core85 reply unscaled, in kph; Rear_Speed reads
			// index 1 the same way.
			element = new ECUXMLParameterElement
			{
				id = "Speed",
				command = 0,
				mode = 0,
				basenamedata = "Core85",
				langs = new Dictionary<string, string[]>() {
					{ "en", new string[] { "Front Speed", "Front Speed", null } },
					{ "ru", new string[] { "Скорость перед", "Скорость перед", null } },

       			},
				eval = "get(0)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			element = new ECUXMLParameterElement
			{
				id = "Rear_Speed",
				command = 0,
				mode = 0,
				basenamedata = "Core85",
				langs = new Dictionary<string, string[]>() {
                    { "ru", new string[] { "Скорость зад", "Скорость зад", null } },
                },
				eval = "get(1)",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Scaled by 0.3875: a raw value of 200 gives 200 * 0.3875 = 77.5 percent.
			element = new ECUXMLParameterElement
			{
				id = "EMC_DutyCycle",
				command = 0,
				mode = 0,
				basenamedata = "Core85",
				langs = new Dictionary<string, string[]>() {
                    { "", new string[3] }
                },
				eval = "get(2)*0.3875",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Same 0.3875 scaling as the duty cycle, applied to index 3.
			element = new ECUXMLParameterElement
			{
				id = "4WD_ThrottlePosition",
				command = 0,
				mode = 0,
				basenamedata = "Core85",
				langs = new Dictionary<string, string[]>() {
                    { "ru", new string[] { "Дросель", "Положение дросельной заслонки", null } },
                },
				eval = "get(3)*0.3875",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent",
				scale = 1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			parameterElements.Add(element);

			// Nine elements, in the order Activate registers them.
			return parameterElements;
		}
	}
}
