/*
 * Declares the heater and air-conditioning sensors read over the 771/772 header pair and registers
 * them in a SensorRegistry. GetAllParameterElements builds a new list of descriptors on each call.
 * Four base "Core21xx" elements each send one raw request. The CH_ elements read no bus data of
 * their own: each names a base element through basenamedata and turns it into a value with its
 * eval expression. Activate may run only once per instance; it walks that list in order, adds each
 * sensor and then its translations.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace jalvetra
{
    /// <summary>
    /// The provider builds its descriptors in code, so changing a sensor means editing
    /// GetAllParameterElements.
    /// </summary>
    public class iMiEV_CompHTRSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_CompHTR.ecuxml";
        /// <summary>
        /// Guards Activate against a second run on the same instance; it is never reset, so a
        /// second activation needs a new provider.
        /// </summary>
        private bool isInitialized = false;

        public iMiEV_CompHTRSensorProvider()
        {
            Namespace = "iMiEV_CompHTR" ;
            // ELM327-style AT commands run before this provider's requests: they set the transmit
            // header to 771 and filter replies to 772, and the EV-ECU provider uses 751/752
            // instead.
            StandardHeader = "ATSH771; ATCRA772; ATFCSH771; 1092;";
            // The "ru" description is an empty string, while the "en" entry repeats the namespace.
            Description = new Dictionary<string, string>() { { "en", "iMiEV_CompHTR" },
                                                             { "ru", "" } };
        }

        /// <summary>
        /// Throws on a second call instead of adding every sensor to the registry twice.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            List <ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (var le in sensors)
            {
                // A null result is logged and skipped, so one bad descriptor does not stop the
                // rest from being registered.
                CoreSensor s = CreateSensor(le, registry);
                if (s != null)
                {
                    // The sensor is added before its locales because AddLocale receives the sensor
                    // object. Each langs value is read by index and passed as [2], [0], [1], so
                    // entries must have three slots; here slot 2 is null, 0 is the short name and
                    // 1 the long one.
                    registry.Add(s);
                    //register translations
                    foreach (var kvp in le.langs)
                        registry.AddLocale(s, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                }
                else
                {
                    // The log tag is the shared generic name, not this provider's namespace.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + le.id);
                }
            }
            
            // Set only after the loop completes, so an exception partway through leaves the flag
            // false.
            isInitialized = true;
        }


        /// <summary>
        /// Order matters only as shown: each Core element comes before the sensors that name it in
        /// basenamedata, so it is already in the registry when they are created.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var elements = new List<ECUXMLParameterElement>();

            // Has no rawcommand, eval or langs; it only carries the group id.
            ECUXMLParameterElement pe = new ECUXMLParameterElement() { id = "MitsubishiGroup", command = 0x00, mode = 0, replyoffset = 0x0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(pe);

            // Raw request 14FF00, with no eval or translations.
            pe = new ECUXMLParameterElement() { id = "ClearDTC", command = 0x00, mode = 0, rawcommand = "14FF00", replyoffset = 0x0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(pe);


            // Uses the KWPMILSensor class with raw request 1800FF00 and milgroup "iMiEV", which
            // the EV-ECU provider also uses.
            pe = new ECUXMLParameterElement() { id = "MIL", command = 0x000, mode = 0x00, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0x0, text_len = 0, command_length = -1, milgroup ="iMiEV", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(pe);

            //Core21 for CH
            pe = new ECUXMLParameterElement() { id = "Core2110", command = 0, mode = 0x00, rawcommand = "2110", replyoffset = 0x0, text_len = 0, command_length = 2, scale = 1.0, offset = 0.0, value = "2", bit = -1, bitwidth = -1 };
            // Core2110 sends raw request 2110 with command_length 2 and value "2"; the three
            // compressor and refrigerant sensors below take their values from it.
            elements.Add(pe);

            // get_word(0) reads a word starting at position 0 instead of a single get.
            var CH_CompressorSpeed = new ECUXMLParameterElement {id = "CH_CompressorSpeed", command = 0, mode = 0x00, basenamedata = "Core2110", eval = "get_word(0)", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] {"Об. компр. конд. (AC)" , "Число оборотов компрессора", null}}},
                units = "rpm", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CH_CompressorSpeed);

            // Scaled by 40, so a get(3) value of 25 gives 1000 W.
            var CH_CompressorInvetterInPower = new ECUXMLParameterElement { id = "CH_CompressorInvetterInPower", command = 0, mode = 0x00, basenamedata = "Core2110", eval = "get(3)*40", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Вх.мощ. инв. компр. (AC)", "Входная мощность инвертора компрессора" , null } } },
                units = "W", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CH_CompressorInvetterInPower);

            // Scaled by 0.014, so a get(4) value of 100 gives 1.4 MPa.
            var CH_RefrigerantPressure = new ECUXMLParameterElement { id = "CH_RefrigerantPressure", command = 0, mode = 0x00, basenamedata = "Core2110", eval = "get(4)*0.014", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Дат. давл. фреон (AC)", "Дат. давл. Хладагент" , null } } },
                units = "MPa", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CH_RefrigerantPressure);
            
            // Core2111 is built the same way as Core2110 and feeds the three water-heater sensors.
            pe = new ECUXMLParameterElement() { id = "Core2111", command = 0, mode = 0x00, rawcommand = "2111", replyoffset = 0x0, text_len = 0, command_length = 2, scale = 1.0, offset = 0.0, value = "2", bit = -1, bitwidth = -1 };
            elements.Add(pe);

            // Same ×40 scaling as the compressor inverter power, read at position 1.
            var CH_ELCwaterHeaterPower = new ECUXMLParameterElement { id = "CH_ELCwaterHeaterPower", command = 0, mode = 0x00, basenamedata = "Core2111", eval = "get(1)*40", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] {"Мощ. э/под. воды (HTR)" , "Мощность электро подогрева воды", null}}},
                units = "W", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CH_ELCwaterHeaterPower);

            // Offset scale: a get(2) value of 70 gives 70×0.6−23 = 19 °C, and 0 gives −23 °C.
            var CH_ELCwaterHeaterInlet = new ECUXMLParameterElement { id = "CH_ELCwaterHeaterInlet", command = 0, mode = 0x00, basenamedata = "Core2111", eval = "get(2)*0.6-23", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Вх. дат. э/под. воды (HTR)", "Входной дачик электро подогрева воды", null } } },
                units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CH_ELCwaterHeaterInlet);

            // Same formula as the inlet, read at position 3, so the two can be compared directly.
            var CH_ELCwaterHeaterOutlet = new ECUXMLParameterElement { id = "CH_ELCwaterHeaterOutlet", command = 0, mode = 0x00, basenamedata = "Core2111", eval = "get(3)*0.6-23", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Вых. дат. э/под. воды (HTR)", "Выходной дачик электро подогрева воды", null } } },
                units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CH_ELCwaterHeaterOutlet);

            // Core2112 feeds only the cooling-control-mode sensor.
            pe = new ECUXMLParameterElement() { id = "Core2112", command = 0, mode = 0x00, rawcommand = "2112", replyoffset = 0x0, text_len = 0, command_length = 2, scale = 1.0, offset = 0.0, value = "2", bit = -1, bitwidth = -1 };
            elements.Add(pe);

            // Raw value with empty units, so the mode is shown as its code number.
            var CH_BatColingControlMode = new ECUXMLParameterElement { id = "CH_BatColingControlMode", command = 0, mode = 0x00, basenamedata = "Core2112", eval = "get(0)", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Режим упр. охл. бат.", "Режим управления охлаждения батареи", null } } },
                units = "", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CH_BatColingControlMode);

            // Core2113 feeds five temperature sensors, read from positions 2 to 6.
            pe = new ECUXMLParameterElement() { id = "Core2113", command = 0, mode = 0x00, rawcommand = "2113", replyoffset = 0x0, text_len = 0, command_length = 2, scale = 1.0, offset = 0.0, value = "2", bit = -1, bitwidth = -1 };
            elements.Add(pe);

            // Quarter-degree scale: a get(2) value of 144 gives 144/4−16 = 20 °C.
            var CH_InteriorTempSensor = new ECUXMLParameterElement { id = "CH_InteriorTempSensor", command = 0, mode = 0x00, basenamedata = "Core2113", eval = "get(2)/4-16", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Дат. темп. салона", "Датчик внутрисалоной температуры", null } } },
                units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CH_InteriorTempSensor);

            // Same /4−16 scale as the interior sensor, read at position 3.
            var CH_AmbientTempControl = new ECUXMLParameterElement { id = "CH_AmbientTempControl", command = 0, mode = 0x00, basenamedata = "Core2113", eval = "get(3)/4-16", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Дат. темп. окр. воз.(упр)", "Датчик темп. окр. воздуха (упр)", null } } },
                units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CH_AmbientTempControl);

            // A different scale from the other ambient reading: a get(4) value of 160 gives
            // 160×0.3−29 = 19 °C.
            var CH_AmbientTempCAN = new ECUXMLParameterElement { id = "CH_AmbientTempCAN", command = 0, mode = 0x00, basenamedata = "Core2113", eval = "get(4)*0.3-29", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Дат. темп. окр. воз.(CAN)", "Датчик темп. окр. воздуха (выход CAN)", null } } },
                units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CH_AmbientTempCAN);

            // Same /4−16 scale, read at position 5.
            var CH_AirThermoSensor = new ECUXMLParameterElement { id = "CH_AirThermoSensor", command = 0, mode = 0x00, basenamedata = "Core2113", eval = "get(5)/4-16", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Дат. воздуха (AC)", "Воздушный термодатчик", null } } },
                units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CH_AirThermoSensor);

            // Uses the same ×0.6−23 scale as the heater water sensors, read at position 6.
            var CH_WaterTepm_HVAC = new ECUXMLParameterElement { id = "CH_WaterTepm_HVAC", command = 0, mode = 0x00, basenamedata = "Core2113", eval = "get(6)*0.6-23", replyoffset = 0x0, text_len = 0, command_length = -1,
                langs = new Dictionary<string, string[]> { { "ru", new[] { "Дат. темп. воды (HVAC)", "Дат. темп. воды (HVAC)", null } } },
                units = "celsius", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            elements.Add(CH_WaterTepm_HVAC);

            // Returns a new list, so the descriptors are not shared across calls.
            return elements;
        }
    }
}
