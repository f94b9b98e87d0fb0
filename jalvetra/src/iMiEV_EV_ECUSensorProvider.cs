/*
 * Declares the EV-ECU sensors read over the 751/752 header pair and registers them in a
 * SensorRegistry. Besides group, clear and MIL entries, it defines two pump on/off requests
 * handled by InvokeMechanismSensor. Four base "Core21xx" elements each send one raw request. The
 * derived sensors name a base through basenamedata and compute their value with an eval
 * expression. Activate runs once per instance and adds each sensor followed by its translations.
 * The shared elements and the Activate loop match the heater provider.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace jalvetra
{
    /// <summary>
    /// The descriptors are built in code, so sensors are added or changed only in
    /// GetAllParameterElements.
    /// </summary>
    public class iMiEV_EV_ECUSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_EV-ECU.ecuxml";
        /// <summary>
        /// Set at the end of Activate and never cleared, which blocks a second activation.
        /// </summary>
        private bool isInitialized = false;

        public iMiEV_EV_ECUSensorProvider()
        {
            Namespace = "iMiEV_EV-ECU" ;
            // Same AT-command sequence as the heater provider, but with header 751 and reply
            // filter 752.
            StandardHeader = "ATSH751; ATCRA752; ATFCSH751; 1092;";
            Description = new Dictionary<string, string>() { { "en", "iMiEV_EV-ECU" },
                                                             { "ru", "" } };
        }

        /// <summary>
        /// A second call throws instead of registering every sensor again.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            List <ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (var le in sensors)
            {
                // A null sensor is logged and skipped, and no locales are added for it.
                CoreSensor s = CreateSensor(le, registry);
                if (s != null)
                {
                    // Each langs entry is passed as slots [2], [0], [1]. The empty-key entries
                    // below hold three null slots.
                    registry.Add(s);
                    //register translations
                    foreach (var kvp in le.langs)
                        registry.AddLocale(s, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + le.id);
                }
            }
            
            // Stays false if anything above throws, so a later call will run the loop again.
            isInitialized = true;
        }


        /// <summary>
        /// Each Core element comes before the sensors that name it, so it is registered before they
        /// are created.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var elements = new List<ECUXMLParameterElement>();

            ECUXMLParameterElement pe = new ECUXMLParameterElement() { id = "MitsubishiGroup", command = 0x00, mode = 0, replyoffset = 0x0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(pe);

            pe = new ECUXMLParameterElement() { id = "ClearDTC", command = 0x00, mode = 0, rawcommand = "14FF00", replyoffset = 0x0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(pe);
            
            // Same KWPMILSensor request and milgroup as the heater provider.
            pe = new ECUXMLParameterElement() { id = "MIL", command = 0x000, mode = 0x00, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0x0, text_len = 0, command_length = -1, milgroup ="iMiEV", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(pe);
            
            // The ON and OFF requests differ only in the last byte, 01 or 00. Both use
            // InvokeMechanismSensor and have no langs.
            var WaterPump2_ON = new ECUXMLParameterElement { id = "WaterPump2_ON", command = 0, mode = 0x00, clazz = "jalvetra.InvokeMechanismSensor", rawcommand = "30180701", eval = "get(0)", replyoffset = 0x0, text_len = 0, command_length = -1,
                scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(WaterPump2_ON);

            var WaterPump2_OFF = new ECUXMLParameterElement { id = "WaterPump2_OFF", command = 0, mode = 0x00, clazz = "jalvetra.InvokeMechanismSensor", rawcommand = "30180700", eval = "get(0)", replyoffset = 0x0, text_len = 0, command_length = -1,
                scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(WaterPump2_OFF);
            

            // Core2120 for EV-ECU
            pe = new ECUXMLParameterElement() { id = "Core2120", command = 0, mode = 0x00, rawcommand = "2120", replyoffset = 0x0, text_len = 0, command_length = 2, scale = 1.0, offset = 0.0, value = "2", bit = -1, bitwidth = -1 };
            // Core2120 sends raw request 2120 and feeds the mode, brake-torque and module-voltage
            // sensors.
            elements.Add(pe);

            // Raw mode value read at position 1, with no units.
            var EV_ModeSub1 = new ECUXMLParameterElement { id = "EV_ModeSub1", command = 0, mode = 0x00, basenamedata = "Core2120", eval = "get(1)", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Режим EV sub 1", "Режим EV sub 1", null } } },
                units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(EV_ModeSub1);

            var EV_ModeSub2 = new ECUXMLParameterElement { id = "EV_ModeSub2", command = 0, mode = 0x00, basenamedata = "Core2120", eval = "get(3)", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Режим EV sub 2", "Режим EV sub 2", null } } },
                units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(EV_ModeSub2);

            // Halved: a get(7) value of 100 gives 50 Nm.
            var BrakeTorque = new ECUXMLParameterElement { id = "BrakeTorque", command = 0, mode = 0x00, basenamedata = "Core2120", eval = "get(7)/2", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Торм. момент", "Тормозной момент", null } } },
                units = "Nm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(BrakeTorque);

            // Divided by ten: a get(10) value of 120 gives 12 volts. Like RPM and CoolantTemp, it
            // has no prefix and only an empty-key locale entry.
            var ControlModuleVoltage = new ECUXMLParameterElement { id = "ControlModuleVoltage", command = 0, mode = 0x00, basenamedata = "Core2120", eval = "get(10)/10", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "volts", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(ControlModuleVoltage);

            // Core2121 for EV-ECU
            pe = new ECUXMLParameterElement() { id = "Core2121", command = 0, mode = 0x00, rawcommand = "2121", replyoffset = 0x0, text_len = 0, command_length = 2, scale = 1.0, offset = 0.0, value = "2", bit = -1, bitwidth = -1 };
            // Core2121 feeds only the torque sensor.
            elements.Add(pe);
            
            // Offset so 100 means zero: a get(5) value of 100 gives 0 Nm, 150 gives 100 Nm, and 0
            // gives −200 Nm.
            var EV_EngineTorque = new ECUXMLParameterElement { id = "EV_EngineTorque", command = 0, mode = 0x00, basenamedata = "Core2121", eval = "get(5)*2-200", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] {"Крут. момент" , "Крутящий момент EV", null}}},
                units = "Nm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(EV_EngineTorque);
            
            // Core2122 for EV-ECU
            pe = new ECUXMLParameterElement() { id = "Core2122", command = 0, mode = 0x00, rawcommand = "2122", replyoffset = 0x0, text_len = 0, command_length = 2, scale = 1.0, offset = 0.0, value = "2", bit = -1, bitwidth = -1 };
            // Core2122 feeds RPM and Speed.
            elements.Add(pe);
            
            // A word read at position 6, offset by 10000: 12000 gives 2000 rpm, and values below
            // 10000 come out negative.
            var RPM = new ECUXMLParameterElement { id = "RPM", command = 0, mode = 0x00, basenamedata = "Core2122", eval = "get_word(6)-10000", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "rpm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(RPM);

            // Raw value, taken as kph with no scaling.
            var Speed = new ECUXMLParameterElement { id = "Speed", command = 0, mode = 0x00, basenamedata = "Core2122", eval = "get(9)", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Скорость (EV)", "Скорость с блока EV", null } } },
                units = "kph", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(Speed);
            
            // Core2124 for EV-ECU
            pe = new ECUXMLParameterElement() { id = "Core2124", command = 0, mode = 0x00, rawcommand = "2124", replyoffset = 0x0, text_len = 0, command_length = 2, scale = 1.0, offset = 0.0, value = "2", bit = -1, bitwidth = -1 };
            // Core2124 feeds the five battery, voltage and coolant sensors.
            elements.Add(pe);
            
            // Halved: a get(0) value of 160 gives 80 percent.
            var EV_SoC = new ECUXMLParameterElement { id = "EV_SoC", command = 0, mode = 0x00, basenamedata = "Core2124", eval = "get(0)/2", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] {"Сос. зарядки" , "Состояние зарядки (значение регулировки)", null}}},
                units = "percent", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(EV_SoC);

            // Doubled: a get(1) value of 165 gives 330 v.
            var EV_VoltageTotal = new ECUXMLParameterElement { id = "EV_VoltageTotal", command = 0, mode = 0x00, basenamedata = "Core2124", eval = "get(1)*2", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] {"Общее напряжение" , "Общее напряжение EV", null}}},
                units = "v", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(EV_VoltageTotal);
            
            // Same ×2 scale as the total voltage, read at position 2.
            var EV_CondenserVoltage = new ECUXMLParameterElement { id = "EV_CondenserVoltage", command = 0, mode = 0x00, basenamedata = "Core2124", eval = "get(2)*2", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] {"Напр.конденсатора" , "Напряжение конденсатора", null}}},
                units = "v", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(EV_CondenserVoltage);

            // Offset by 40: a get(4) value of 60 gives 20 °C.
            var CoolantTemp = new ECUXMLParameterElement { id = "CoolantTemp", command = 0, mode = 0x00, basenamedata = "Core2124", eval = "get(4)-40", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CoolantTemp);

            // Fifty rpm per step: a get(5) value of 40 gives 2000 rpm.
            var EV_WP_MotorSpeed = new ECUXMLParameterElement { id = "EV_WP_MotorSpeed", command = 0, mode = 0x00, basenamedata = "Core2124", eval = "get(5)*50", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] {"Об.вод. помпы" , "Число оборотов водяной помпы", null}}},
                units = "rpm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(EV_WP_MotorSpeed);

            // A fresh list on every call; Activate calls it once.
            return elements;
        }
    }
}
