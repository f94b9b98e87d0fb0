/*
 * Registers the iMiEV_Meter sensor set with a SensorRegistry. It uses the same once-only Activate
 * loop as the MCU provider, over a list built in code. The list holds three raw reply elements,
 * Core21C1, Core21CD and Core21CE. It also holds four readings that eval expressions compute from
 * those raw elements by combining several positions into one number.
 */
using Java.Lang;
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class iMiEV_MeterSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant in the .ecuxml file-name form; nothing in this class reads it.
        /// </summary>
        public const string NAME = "iMiEV_Meter.ecuxml";
        /// <summary>
        /// Set only after Activate finishes its loop; it makes a second Activate on the same
        /// instance throw.
        /// </summary>
        private bool isInitialized;

        public iMiEV_MeterSensorProvider()
            : base()
        {
            this.Namespace = "iMiEV_Meter";
            // Semicolon-separated command string kept in the inherited StandardHeader, with the
            // same shape as the MCU provider's.
            this.StandardHeader = "ATSH782; ATCRA783; ATFCSH782; 1092;";
            this.Description = new Dictionary<string, string>
			{
			    {"en", "iMiEV_Meter"},
			    {"ru", ""}
			};
        }

        public override void Activate(SensorRegistry registry)
        {
            // A call that throws partway leaves the flag false, because it is assigned only after
            // the loop.
            if (isInitialized) throw new System.Exception("Can't do double init");
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();
            foreach (ECUXMLParameterElement parameter in parameters)
            {
                CoreSensor coreSensor = CreateSensor(parameter, registry);
                if (coreSensor != null)
                {
                    registry.Add(coreSensor);
                    foreach (KeyValuePair<string, string[]> lang in parameter.langs)
                    {
                        // Each array below has a null third entry, and that entry is passed first,
                        // so this argument is always null here.
                        registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // A failed entry is only logged and skipped; the remaining elements are still
                    // registered.
                    jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Lists each raw element before the readings that name it in basenamedata. Every entry
        /// uses scale 1.0, offset 0.0 and bit -1, so only eval changes the number.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement ecuxmlParameterElement;
            // Carries only defaults, with no command or expression, like the MCU provider's
            // MitsubishiGroup.
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "MitsubishiGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            // Raw element with command_length 2 and value "2", like the other two Core entries in
            // this list.
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "Core21C1", command = 0, mode = 0, rawcommand = "21C1", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            ECUXMLParameterElement sensorElement;
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MeterSpeed";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core21C1";
            // Combines two positions with get(1) as the high part, then scales by 0.0078125, which
            // is 1/128. For example, get(1)=20 and get(0)=0 give 5120/128 = 40 kph.
            sensorElement.eval = "(get(1)*256+get(0))*0.0078125";
            ECUXMLParameterElement meterSpeedElement;
            Dictionary<string, string[]> meterSpeedLangs;
            meterSpeedElement = sensorElement;
            meterSpeedLangs = new Dictionary<string, string[]>();
            meterSpeedLangs.Add("ru", new string[] { "Скорость", "Скорость с блока Meter", null});
            meterSpeedElement.langs = meterSpeedLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "kph";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "Core21CD", command = 0, mode = 0, rawcommand = "21CD", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MeterOdometer";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core21CD";
            // Three positions, with get(2) highest. Positions 2, 1 and 0 holding 1, 2 and 3 give
            // 65536 + 512 + 3 = 66051 km, with no further scaling.
            sensorElement.eval = "get(2)*65536+get(1)*256+get(0)";
            ECUXMLParameterElement odometerElement;
            Dictionary<string, string[]> odometerLangs;
            odometerElement = sensorElement;
            odometerLangs = new Dictionary<string, string[]>();
            odometerLangs.Add("ru", new string[] { "Одометр", "Одометр с приборной панели", null});
            odometerElement.langs = odometerLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "km";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            // Core21CE is shared by both trip counters.
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "Core21CE", command = 0, mode = 0, rawcommand = "21CE", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MeterTripA";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core21CE";
            // Same three-position assembly, then divided by 10. Positions 2, 1 and 0 holding 0, 4
            // and 210 give 1234 before the division.
            sensorElement.eval = "(get(2)*65536+get(1)*256+get(0))/10";
            ECUXMLParameterElement tripAElement;
            Dictionary<string, string[]> tripALangs;
            tripAElement = sensorElement;
            tripALangs = new Dictionary<string, string[]>();
            tripALangs.Add("ru", new string[] { "Пробег А", "Счетчик пробега А", null});
            tripAElement.langs = tripALangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "km";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MeterTripB";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core21CE";
            // Trip B reads positions 3 to 5 of the same Core21CE data, with get(5) highest and the
            // same division by 10.
            sensorElement.eval = "(get(5)*65536+get(4)*256+get(3))/10";
            ECUXMLParameterElement tripBElement;
            Dictionary<string, string[]> tripBLangs;
            tripBElement = sensorElement;
            tripBLangs = new Dictionary<string, string[]>();
            tripBLangs.Add("ru", new string[] { "Пробег B", "Счетчик пробега B", null});
            tripBElement.langs = tripBLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "km";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            return list;
        }
    }
}
