/*
 * Follows the same Activate flow as the CMU9 provider: a single-use flag, a hard-coded table from
 * GetAllParameterElements, CreateSensor on each element, and registration of each resulting sensor
 * with its localized labels. The table adds two entries that send a raw command with no eval,
 * ClearDTC and MIL, and MIL also names a sensor class and a MIL group. It then has four base
 * requests, Core2110 through Core2113, each followed by the readings that decode its reply.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class iMiEV_T_CompHTRSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "iMiEV_T_CompHTR.ecuxml";

        private bool isInitialized;

        public iMiEV_T_CompHTRSensorProvider()
        {
            Namespace = "iMiEV_T_CompHTR";
            // Unlike the CMU9 header, this string carries a fourth item, 1092, after three entries
            // that begin with AT.
            StandardHeader = "ATSH771; ATCRA772; ATFCSH771; 1092;";
            Description = new System.Collections.Generic.Dictionary<string, string>() { { "en", "iMiEV_T_CompHTR" }, { "ru", "" } };
        }
        
        /// <summary>
        /// The flag check comes first, so a second call throws before any registration.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if(isInitialized)
                throw new System.Exception("Can't do double init");

            List<ECUXMLParameterElement> ecuxmlElements = GetAllParameterElements();
            foreach(ECUXMLParameterElement elem in ecuxmlElements)
            {
                // A null sensor is logged by its id and skipped, and the remaining elements are
                // still processed.
                CoreSensor sensor = CreateSensor(elem, registry);
                if(sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> l in elem.langs)
                    {
                        // Each locale array keeps the abbreviated label first, the full label
                        // second and null third, and is passed reordered as third, first, second.
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + elem.id);
                }
            }
            // The flag is set only when the whole loop completes.
            isInitialized = true;
        }
        
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> retvalue = new List<ECUXMLParameterElement>();
			
			ECUXMLParameterElement el;
			el = new ECUXMLParameterElement { id = "MitsubishiGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// ClearDTC and MIL carry a rawcommand but neither basenamedata nor eval, so they read
			// from no base entry.
			el = new ECUXMLParameterElement { id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// MIL is the only entry here that sets clazz and milgroup, naming KWPMILSensor and the
			// group iMiEV.
			el = new ECUXMLParameterElement { id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "iMiEV", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Base request 2110. Its three readings use the word at offset 0 and the single values
			// at positions 3 and 4.
			el = new ECUXMLParameterElement { id = "Core2110", command = 0, mode = 0, rawcommand = "2110", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// get_word(0) has no factor applied, so the reading is the raw word, in rpm.
			el = new ECUXMLParameterElement { id = "CH_CompressorSpeed", command = 0, mode = 0, basenamedata = "Core2110", eval = "get_word(0)", langs = new Dictionary<string, string[]> { {"ru", new[] {"Об. компр. конд. (AC)", "Число оборотов компрессора",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// A single value times 40, so 25 yields 1000 W.
			el = new ECUXMLParameterElement { id = "CH_CompressorInvetterInPower", command = 0, mode = 0, basenamedata = "Core2110", eval = "get(3)*40", langs = new Dictionary<string, string[]> { {"ru", new[] {"Вх.мощ. инв. компр. (AC)", "Входная мощность инвертора компрессора",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "W", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Multiplied by 0.014, so 100 yields 1.4 MPa.
			el = new ECUXMLParameterElement { id = "CH_RefrigerantPressure", command = 0, mode = 0, basenamedata = "Core2110", eval = "get(4)*0.014", langs = new Dictionary<string, string[]> { {"ru", new[] {"Дат. давл. фреон (AC)", "Дат. давл. Хладагент",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "MPa", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Base request 2111 feeds a power reading at position 1 and two temperatures at
			// positions 2 and 3.
			el = new ECUXMLParameterElement { id = "Core2111", command = 0, mode = 0, rawcommand = "2111", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Same factor as the compressor inverter power, so 50 yields 2000 W.
			el = new ECUXMLParameterElement { id = "CH_ELCwaterHeaterPower", command = 0, mode = 0, basenamedata = "Core2111", eval = "get(1)*40", langs = new Dictionary<string, string[]> { {"ru", new[] {"Мощ. э/под. воды (HTR)", "Мощность электро подогрева воды",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "W", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Inlet and outlet share the formula value*0.6-40, so 100 yields 20 celsius and 0
			// yields -40.
			el = new ECUXMLParameterElement { id = "CH_ELCwaterHeaterInlet", command = 0, mode = 0, basenamedata = "Core2111", eval = "get(2)*0.6-40", langs = new Dictionary<string, string[]> { {"ru", new[] {"Вх. дат. э/под. воды (HTR)", "Входной дачик электро подогрева воды",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CH_ELCwaterHeaterOutlet", command = 0, mode = 0, basenamedata = "Core2111", eval = "get(3)*0.6-40", langs = new Dictionary<string, string[]> { {"ru", new[] {"Вых. дат. э/под. воды (HTR)", "Выходной дачик электро подогрева воды",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Base request 2112 has one dependent, which reports the value at position 0
			// unchanged.
			el = new ECUXMLParameterElement { id = "Core2112", command = 0, mode = 0, rawcommand = "2112", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CH_BatColingControlMode", command = 0, mode = 0, basenamedata = "Core2112", eval = "get(0)", langs = new Dictionary<string, string[]> { {"ru", new[] {"Режим упр. охл. бат.", "Режим управления охлаждения батареи",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Base request 2113 feeds five temperatures that use four different formulas.
			el = new ECUXMLParameterElement { id = "Core2113", command = 0, mode = 0, rawcommand = "2113", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Divides by 4 and subtracts 16, so 100 yields 9 celsius. The air thermo sensor at
			// position 5 uses the same formula.
			el = new ECUXMLParameterElement { id = "CH_InteriorTempSensor", command = 0, mode = 0, basenamedata = "Core2113", eval = "get(2)/4-16", langs = new Dictionary<string, string[]> { {"ru", new[] {"Дат. темп. салона", "Датчик внутрисалоной температуры",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Halved and then 40 subtracted, so 130 yields 25 celsius.
			el = new ECUXMLParameterElement { id = "CH_AmbientTempControl", command = 0, mode = 0, basenamedata = "Core2113", eval = "get(3)*0.5-40", langs = new Dictionary<string, string[]> { {"ru", new[] {"Дат. темп. окр. воз.(упр)", "Датчик темп. окр. воздуха (упр)",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Times 0.3 and then 29 subtracted, so 100 yields 1 celsius.
			el = new ECUXMLParameterElement { id = "CH_AmbientTempCAN", command = 0, mode = 0, basenamedata = "Core2113", eval = "get(4)*0.3-29", langs = new Dictionary<string, string[]> { {"ru", new[] {"Дат. темп. окр. воз.(CAN)", "Датчик темп. окр. воздуха (выход CAN)",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			el = new ECUXMLParameterElement { id = "CH_AirThermoSensor", command = 0, mode = 0, basenamedata = "Core2113", eval = "get(5)/4-16", langs = new Dictionary<string, string[]> { {"ru", new[] {"Дат. воздуха (AC)", "Воздушный термодатчик",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);
			// Uses the heater inlet and outlet formula, value*0.6-40, read at position 6.
			el = new ECUXMLParameterElement { id = "CH_WaterTepm_HVAC", command = 0, mode = 0, basenamedata = "Core2113", eval = "get(6)*0.6-40", langs = new Dictionary<string, string[]> { {"ru", new[] {"Дат. темп. воды (HVAC)", "Дат. темп. воды (HVAC)",  null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
			retvalue.Add(el);


            // The list holds 19 entries: MitsubishiGroup, ClearDTC, MIL, four base requests and
            // twelve readings.
            return retvalue;
        }
    }
}
