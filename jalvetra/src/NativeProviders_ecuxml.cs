/*
 * Builds three named sensor sets on a SensorRegistry. Each provider's Activate first activates one
 * or more ECUXMLSensorProvider instances, each built from a file path, against the same registry,
 * and adds each one's ErrorCount to its own. Then it turns its own hard-coded
 * ECUXMLParameterElement list into sensors through CreateSensor, registers them and adds their
 * locale texts. The included files are activated before the provider's own parameters are added. A
 * per-instance isInitialized flag makes a second Activate on the same object throw.
 */
using System;
using System.Collections.Generic;

namespace jalvetra{
    /// <summary>
    /// Разворачивание XML-описания протоколов с помощью кодогенерации
    /// </summary>
	public class micas_11_E2SensorProvider : BaseECUXMLSensorProvider{
       /// <summary>
       /// Public name of this set, different from the Namespace that the constructor assigns.
       /// </summary>
       public const string NAME = "micas_11_E2.ecuxml";
       /// <summary>
       /// Set to true only as the last step of Activate, so an exception part-way through leaves it
       /// false.
       /// </summary>
       bool isInitialized = false;
    	/// <summary>
    	/// Namespace and Description are inherited members, filled here so they are set before
    	/// Activate runs. The "ru" description is an empty string.
    	/// </summary>
    	public micas_11_E2SensorProvider()	{
            Namespace = "Micas11";
            Description = new Dictionary<String, String>() { { "en", "Micas 11 E2 GAZ" }, { "ru", "" } };
		}

        /// <summary>
        /// Order is fixed: the two included files are activated before this class builds its own
        /// sensors. The errors counted in ErrorCount are the sum from both included providers plus
        /// whatever CreateSensor adds for this class.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance throws instead of registering every sensor again.
            if (isInitialized) throw new Exception("Can't do double init");

            // Each included provider gets a fresh instance and the same registry, so its sensors
            // go into the shared registry.
            var KWP2000Provider = new ECUXMLSensorProvider("../kwp2000.ecuxml");
            KWP2000Provider.Activate(registry);
            // ErrorCount is read only after Activate has returned, so it holds that provider's
            // count from this activation.
            this.ErrorCount += KWP2000Provider.ErrorCount;

            var IM_FAN_Provider = new ECUXMLSensorProvider("IM-FAN.ecuxml");
            IM_FAN_Provider.Activate(registry);
            this.ErrorCount += IM_FAN_Provider.ErrorCount;

            // The list is rebuilt on each call. Because of the guard, a call that reaches this
            // point runs after no earlier call on this instance completed.
            var allParameters = GetAllParameterElements();

            foreach (var item in allParameters)
            {
                // A null result is not fatal. It is logged below and the loop goes on with the
                // next element.
                var sensor = CreateSensor(item, registry);

                if (sensor != null)
                {
                    registry.Add(sensor);

                    // Each langs entry maps a language key to a three-item array. Items 0 and 1 go
                    // to AddLocale's fourth and fifth arguments and item 2 goes to the third. An
                    // entry keyed "" with three nulls still makes one AddLocale call with null
                    // texts.
                    foreach (var locale in item.langs)
                    {
                        registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
                    }
                }
                else
                {
                    // Only the id is logged, so a bad element is found by its id.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + item.id);
                }
            }

            // Reached only when every element has been handled without an exception.
            isInitialized = true;
        }

        /// <summary>
        /// Holds 22 elements in a fixed order. Most set command 0, mode 0, text_len 0,
        /// command_length -1, offset 0.0, and bit and bitwidth -1. They differ in id, basenameraw,
        /// replyoffset, units, scale and the signed flag.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
	 {
  	  List<ECUXMLParameterElement> allParameters = new List<ECUXMLParameterElement>();
// Unlike the readouts below, this first element sets no basenameraw, langs or units. Its scale is
// 1.0 and replyoffset 0.
var item = (
new ECUXMLParameterElement()
{
    id = "Micas",
    command = 0,
    mode = 0,
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1.0,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

// Carries a rawcommand string and value "0" with scale 0.0 instead of a basenameraw and
// replyoffset. Reinitialisation below follows the same pattern with a different rawcommand.
item = (
new ECUXMLParameterElement()
{
    id = "ResetECU",
    command = 0,
    mode = 0,
    rawcommand = "1101",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    value = "0",
    scale = 0.0,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

item = (
new ECUXMLParameterElement()
{
    id = "Reinitialisation",
    command = 0,
    mode = 0,
    rawcommand = "1190",
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    value = "0",
    scale = 0.0,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

// The "Core" readouts use even replyoffsets 2, 4, 6, 8, then 18, 20, 22, 26, and odd ones 41 for
// Speed and 53 for TimingAdvance. The string in wordle repeats each element's scale padded with
// spaces; here " 0.5 " matches scale 0.5.
item = (
new ECUXMLParameterElement()
{
    id = "RPM",
    command = 0,
    mode = 0,
    basenameraw = "Core",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 2,
    text_len = 0,
    command_length = -1,
    units = "rpm",
    wordle = " 0.5 ",
    scale = 0.5,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

// signed = true is set only on CoolantTemp, IntakeAirTemp and TimingAdvance. All other elements
// leave it at its default.
item = (
new ECUXMLParameterElement()
{
    id = "CoolantTemp",
    command = 0,
    mode = 0,
    basenameraw = "Core",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 4,
    text_len = 0,
    command_length = -1,
    units = "celsius",
    wordle = " 0.0078125 ",
    signed = true,
    scale = 0.0078125,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

item = (
new ECUXMLParameterElement()
{
    id = "IntakeAirTemp",
    command = 0,
    mode = 0,
    basenameraw = "Core",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 6,
    text_len = 0,
    command_length = -1,
    units = "celsius",
    wordle = " 0.0078125 ",
    signed = true,
    scale = 0.0078125,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

item = (
new ECUXMLParameterElement()
{
    id = "ThrottlePosition",
    command = 0,
    mode = 0,
    basenameraw = "Core",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 8,
    text_len = 0,
    command_length = -1,
    units = "percent",
    wordle = " 0.0078125 ",
    scale = 0.0078125,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

item = (
new ECUXMLParameterElement()
{
    id = "InjectorPulseWidth",
    command = 0,
    mode = 0,
    basenameraw = "Core",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 18,
    text_len = 0,
    command_length = -1,
    units = "ms",
    wordle = " 0.005 ",
    scale = 0.005,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

item = (
new ECUXMLParameterElement()
{
    id = "LitersPerHour",
    command = 0,
    mode = 0,
    basenameraw = "Core",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 20,
    text_len = 0,
    command_length = -1,
    units = "lphour",
    wordle = " 0.00390625 ",
    scale = 0.00390625,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

item = (
new ECUXMLParameterElement()
{
    id = "MAF",
    command = 0,
    mode = 0,
    basenameraw = "Core",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 22,
    text_len = 0,
    command_length = -1,
    units = "kgperhour",
    wordle = " 0.0625 ",
    scale = 0.0625,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

// The only "Core" readout with a real locale. The "ru" key supplies the short and long texts in
// items 0 and 1, and item 2 is null.
item = (
new ECUXMLParameterElement()
{
    id = "RDV",
    command = 0,
    mode = 0,
    basenameraw = "Core",
    langs = new Dictionary<string, string[]>
        {
            { "ru" , new string[] { "Положение РДВ" , "Текущее положение моментного мотора регулятора добавочного воздуха" , null }}
        },
    replyoffset = 26,
    text_len = 0,
    command_length = -1,
    units = "percent",
    wordle = " 0.0078125 ",
    scale = 0.0078125,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

// replyoffset 41 and TimingAdvance's 53 are the only odd offsets in the "Core" group.
item = (
new ECUXMLParameterElement()
{
    id = "Speed",
    command = 0,
    mode = 0,
    basenameraw = "Core",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 41,
    text_len = 0,
    command_length = -1,
    units = "kph",
    wordle = " 1 ",
    scale = 1.0,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

item = (
new ECUXMLParameterElement()
{
    id = "TimingAdvance",
    command = 0,
    mode = 0,
    basenameraw = "Core",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 53,
    text_len = 0,
    command_length = -1,
    units = "degree",
    wordle = " 0.75 ",
    signed = true,
    scale = 0.75,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

// The "Core2103" group restarts replyoffset at 2 and counts up by 2 to 16. The numbers overlap the
// "Core" group's offsets, so an offset only has meaning together with its basenameraw.
item = (
new ECUXMLParameterElement()
{
    id = "ADC_SystemVoltage",
    command = 0,
    mode = 0,
    basenameraw = "Core2103",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 2,
    text_len = 0,
    command_length = -1,
    units = "volts",
    wordle = " 0.00390625 ",
    scale = 0.00390625,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

item = (
new ECUXMLParameterElement()
{
    id = "ADC_CoolantTemp",
    command = 0,
    mode = 0,
    basenameraw = "Core2103",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 4,
    text_len = 0,
    command_length = -1,
    units = "volts",
    wordle = " 0.004885 ",
    scale = 0.004885,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

item = (
new ECUXMLParameterElement()
{
    id = "ADC_IntakeAirTemp",
    command = 0,
    mode = 0,
    basenameraw = "Core2103",
    langs = new Dictionary<string, string[]>
        {
            { "ru" , new string[] { "АЦП темп. впуска" , "Напряжение с АЦП датчика температуры воздуха во впускном коллекторе (В)" , null }}
        },
    replyoffset = 6,
    text_len = 0,
    command_length = -1,
    units = "volts",
    wordle = " 0.004885 ",
    scale = 0.004885,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

// In ADC_MAF, ADC_ThrottlePosition and ADC_Oxygen_b1s1 the wordle string has no surrounding
// spaces, and the value still equals scale.
item = (
new ECUXMLParameterElement()
{
    id = "ADC_MAF",
    command = 0,
    mode = 0,
    basenameraw = "Core2103",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 8,
    text_len = 0,
    command_length = -1,
    units = "volts",
    wordle = "0.004885",
    scale = 0.004885,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

item = (
new ECUXMLParameterElement()
{
    id = "ADC_ThrottlePosition",
    command = 0,
    mode = 0,
    basenameraw = "Core2103",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 10,
    text_len = 0,
    command_length = -1,
    units = "volts",
    wordle = "0.004885",
    scale = 0.004885,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

// Read from Core2103 like the other ADC channels, with a scale of its own. A raw 1024 times
// 0.000976577 gives about 1.0 V.
item = (
new ECUXMLParameterElement()
{
    id = "ADC_Detonation",
    command = 0,
    mode = 0,
    basenameraw = "Core2103",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 12,
    text_len = 0,
    command_length = -1,
    units = "volts",
    wordle = " 0.000976577 ",
    scale = 0.000976577,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

item = (
new ECUXMLParameterElement()
{
    id = "ADC_Oxygen_b1s1",
    command = 0,
    mode = 0,
    basenameraw = "Core2103",
    langs = new Dictionary<string, string[]>
        {
            { "" , new string[] { null , null, null }}
        },
    replyoffset = 14,
    text_len = 0,
    command_length = -1,
    units = "volts",
    wordle = "0.004885",
    scale = 0.004885,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

// The last element uses units "Om" and scale 4.0, so a raw 250 times 4.0 gives 1000. It is the
// only ADC element not measured in volts.
item = (
new ECUXMLParameterElement()
{
    id = "ADC_Oxygen_b1s1_OM",
    command = 0,
    mode = 0,
    basenameraw = "Core2103",
    langs = new Dictionary<string, string[]>
        {
            { "ru" , new string[] { "АЦП Сопр. ДК1" , "Сопротивление датчика кислорода до нейтрализатора  (Ом)" , null }}
        },
    replyoffset = 16,
    text_len = 0,
    command_length = -1,
    units = "Om",
    wordle = "4",
    scale = 4.0,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

        // Returns a new list with the elements in the order they were added, and Activate
        // registers the sensors in that same order.
        return allParameters;
	 }
	}
}
namespace jalvetra{
    /// <summary>
    /// Same pattern as the class above, with one included file and no parameters of its own.
    /// </summary>
    public class micas_114_E3_OBD2SensorProvider : BaseECUXMLSensorProvider{
       public const string NAME = "micas_114_E3_OBD2.ecuxml";
       bool isInitialized = false;
    	public micas_114_E3_OBD2SensorProvider()	{
            Namespace = "Micas114E3OBD2";
            Description = new Dictionary<String, String>() { { "en", "Micas 11.4 ZAZ+OBD2" }, { "ru", "" } };
		}

        /// <summary>
        /// Its own parameter list is empty, so the loop adds nothing. All sensors registered here
        /// come from the one included provider.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");

            // Plain file name with no directory part, unlike the "../" paths used elsewhere.
            var micas_103_E3_Provider = new ECUXMLSensorProvider("micas_103_E3.ecuxml");
            micas_103_E3_Provider.Activate(registry);
            this.ErrorCount += micas_103_E3_Provider.ErrorCount;

            // Always an empty list, so the loop below does no work and no locales are added.
            var allParameters = GetAllParameterElements();

            foreach (var item in allParameters)
            {
                var sensor = CreateSensor(item, registry);

                if (sensor != null)
                {
                    registry.Add(sensor);

                    foreach (var locale in item.langs)
                    {
                        registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + item.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Returns an empty list on each call.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
	 {
  	  List<ECUXMLParameterElement> allParameters = new List<ECUXMLParameterElement>();
        return allParameters;
	 }
	}
}
namespace jalvetra{
    /// <summary>
    /// Combines 17 included providers with one parameter element of its own.
    /// </summary>
    public class MinicabMiEV_ALLSensorProvider : BaseECUXMLSensorProvider{
       public const string NAME = "MinicabMiEV_ALL.ecuxml";
       bool isInitialized = false;
    	public MinicabMiEV_ALLSensorProvider()	{
            Namespace = "MinicabMiEV_ALL";
            Description = new Dictionary<String, String>() { { "en", "Mitsubishi MINICAB MiEV Li-ION 2014" }, { "ru", "" } };
		}

        /// <summary>
        /// The 17 included providers are activated in the order written, each against the shared
        /// registry. Their ErrorCounts are summed into this instance before the single EVTrigger
        /// element is added.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");

            // The three MinicabMiEV files are plain names. The rest of the included files are
            // taken from "../iMiEV/".
            var MinicabMiEV_BMUProvider = new ECUXMLSensorProvider("MinicabMiEV_BMU.ecuxml");
            MinicabMiEV_BMUProvider.Activate(registry);
            this.ErrorCount += MinicabMiEV_BMUProvider.ErrorCount;

            var MinicabMiEV_MCUProvider = new ECUXMLSensorProvider("MinicabMiEV_MCU.ecuxml");
            MinicabMiEV_MCUProvider.Activate(registry);
            this.ErrorCount += MinicabMiEV_MCUProvider.ErrorCount;

            var MinicabMiEV_CompHTRProvider = new ECUXMLSensorProvider("MinicabMiEV_CompHTR.ecuxml");
            MinicabMiEV_CompHTRProvider.Activate(registry);
            this.ErrorCount += MinicabMiEV_CompHTRProvider.ErrorCount;

            // Twelve numbered providers, 1 through 12, each built from its own file and activated
            // in turn. Adding or removing one changes only this sequence.
            var iMiEV_CMUProvider_1 = new ECUXMLSensorProvider("../iMiEV/iMiEV_CMU_1.ecuxml");
            iMiEV_CMUProvider_1.Activate(registry);
            this.ErrorCount += iMiEV_CMUProvider_1.ErrorCount;

            var iMiEV_CMUProvider_2 = new ECUXMLSensorProvider("../iMiEV/iMiEV_CMU_2.ecuxml");
            iMiEV_CMUProvider_2.Activate(registry);
            this.ErrorCount += iMiEV_CMUProvider_2.ErrorCount;

            var iMiEV_CMUProvider_3 = new ECUXMLSensorProvider("../iMiEV/iMiEV_CMU_3.ecuxml");
            iMiEV_CMUProvider_3.Activate(registry);
            this.ErrorCount += iMiEV_CMUProvider_3.ErrorCount;

            var iMiEV_CMUProvider_4 = new ECUXMLSensorProvider("../iMiEV/iMiEV_CMU_4.ecuxml");
            iMiEV_CMUProvider_4.Activate(registry);
            this.ErrorCount += iMiEV_CMUProvider_4.ErrorCount;

            var iMiEV_CMUProvider_5 = new ECUXMLSensorProvider("../iMiEV/iMiEV_CMU_5.ecuxml");
            iMiEV_CMUProvider_5.Activate(registry);
            this.ErrorCount += iMiEV_CMUProvider_5.ErrorCount;

            var iMiEV_CMUProvider_6 = new ECUXMLSensorProvider("../iMiEV/iMiEV_CMU_6.ecuxml");
            iMiEV_CMUProvider_6.Activate(registry);
            this.ErrorCount += iMiEV_CMUProvider_6.ErrorCount;

            var iMiEV_CMUProvider_7 = new ECUXMLSensorProvider("../iMiEV/iMiEV_CMU_7.ecuxml");
            iMiEV_CMUProvider_7.Activate(registry);
            this.ErrorCount += iMiEV_CMUProvider_7.ErrorCount;

            var iMiEV_CMUProvider_8 = new ECUXMLSensorProvider("../iMiEV/iMiEV_CMU_8.ecuxml");
            iMiEV_CMUProvider_8.Activate(registry);
            this.ErrorCount += iMiEV_CMUProvider_8.ErrorCount;

            var iMiEV_CMUProvider_9 = new ECUXMLSensorProvider("../iMiEV/iMiEV_CMU_9.ecuxml");
            iMiEV_CMUProvider_9.Activate(registry);
            this.ErrorCount += iMiEV_CMUProvider_9.ErrorCount;

            var iMiEV_CMUProvider_10 = new ECUXMLSensorProvider("../iMiEV/iMiEV_CMU_10.ecuxml");
            iMiEV_CMUProvider_10.Activate(registry);
            this.ErrorCount += iMiEV_CMUProvider_10.ErrorCount;

            var iMiEV_CMUProvider_11 = new ECUXMLSensorProvider("../iMiEV/iMiEV_CMU_11.ecuxml");
            iMiEV_CMUProvider_11.Activate(registry);
            this.ErrorCount += iMiEV_CMUProvider_11.ErrorCount;

            var iMiEV_CMUProvider_12 = new ECUXMLSensorProvider("../iMiEV/iMiEV_CMU_12.ecuxml");
            iMiEV_CMUProvider_12.Activate(registry);
            this.ErrorCount += iMiEV_CMUProvider_12.ErrorCount;

            // Two more included providers from the same directory follow the numbered ones.
            var iMiEV_EV_ECUProvider = new ECUXMLSensorProvider("../iMiEV/iMiEV_EV-ECU.ecuxml");
            iMiEV_EV_ECUProvider.Activate(registry);
            this.ErrorCount += iMiEV_EV_ECUProvider.ErrorCount;

            var iMiEV_MeterProvider = new ECUXMLSensorProvider("../iMiEV/iMiEV_Meter.ecuxml");
            iMiEV_MeterProvider.Activate(registry);
            this.ErrorCount += iMiEV_MeterProvider.ErrorCount;

            // Yields one element, so at most one sensor is added here.
            var allParameters = GetAllParameterElements();

            foreach (var item in allParameters)
            {
                var sensor = CreateSensor(item, registry);

                if (sensor != null)
                {
                    registry.Add(sensor);

                    foreach (var locale in item.langs)
                    {
                        registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + item.id);
                }
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
	 {
  	  List<ECUXMLParameterElement> allParameters = new List<ECUXMLParameterElement>();
// Like the Micas element above, it sets no basenameraw, langs or units, and has scale 1.0 and
// replyoffset 0.
var item = (
new ECUXMLParameterElement()
{
    id = "EVTrigger",
    command = 0,
    mode = 0,
    replyoffset = 0,
    text_len = 0,
    command_length = -1,
    scale = 1.0,
    offset = 0.0,
    bit = -1,
    bitwidth = -1,
}
);
allParameters.Add(item);

        // A one-element list.
        return allParameters;
	 }
	}
}
