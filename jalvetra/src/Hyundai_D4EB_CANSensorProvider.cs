/*
 * Registers sensors for a CAN-addressed ECU from a fixed table built in two tiers. A few block
 * entries, Core2101 through Core2111, each carry a raw command. The measured entries name one of
 * those blocks in basenamedata and compute their value with an eval expression over it. The
 * constructor sets Namespace, StandardHeader and Description. Activate walks the table from
 * GetAllParameterElements in order, building each sensor with the inherited CreateSensor, adding
 * it and its locale names to the registry, and logging any entry that yields no sensor; it may run
 * once per instance.
 */
namespace jalvetra
{
    public class Hyundai_D4EB_CANSensorProvider:BaseECUXMLSensorProvider
    {
        /// <summary>
        /// This is the same file name the D4EB+AT provider passes to ECUXMLSensorProvider when it
        /// loads this set.
        /// </summary>
        public const string NAME = "Hyundai_D4EB_CAN.ecuxml";
        /// <summary>
        /// Becomes true only after the whole table has been processed; an exception inside the loop
        /// leaves it false.
        /// </summary>
        private bool isInitialized;

        public Hyundai_D4EB_CANSensorProvider()
        {
            this.Namespace = "Hyundai_D4EB_CAN";
            // Header kept as given; it differs in form from the KWP provider's header.
            this.StandardHeader = "7E7";
            this.Description = new System.Collections.Generic.Dictionary<string, string>
            {
                {"en", "Hyundai D4EB CAN (SantaFE)"},
                {"ru", ""}
            };
        }
        /// <summary>
        /// Throws on a second call before touching the registry, so one instance never adds its
        /// sensors twice.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new System.Exception("Can't do double init");

            System.Collections.Generic.List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();
            foreach(ECUXMLParameterElement parameterElement in parameterElements)
            {
                // Sensors are added as they are made, so when CreateSensor builds a derived entry
                // the registry already holds the Core entry that entry names.
                CoreSensor sensor = CreateSensor(parameterElement, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var kvp in parameterElement.langs)
                    {
                        // The third langs element is passed before the first two.
                        // FuelPressureInstr and BoostPressureVoltage carry both an empty key and a
                        // Russian key, so each of them gets two locale calls.
                        registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged and skipped, and the loop goes on. If a Core entry
                    // is skipped this way, the entries that name it in basenamedata are still
                    // attempted.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }
            isInitialized = true;
        }
        private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Order matters: each Core entry comes before every entry whose basenamedata names it,
            // and Activate registers in list order.
            System.Collections.Generic.List<ECUXMLParameterElement> parameterElements = new System.Collections.Generic.List<ECUXMLParameterElement>();
			ECUXMLParameterElement parameterElement = null;
			// The first three entries carry no basenamedata or eval. HyundaiGroup has only the
			// defaults shared by every entry: command, mode, replyoffset and text_len 0, and bit
			// and bitwidth -1.
			parameterElement = new ECUXMLParameterElement { id="HyundaiGroup", command=0x0, mode=0x0, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="ClearDTC", command=0x0, mode=0x0, rawcommand="14FF00", replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// MIL is the only entry with a clazz; its rawcommand differs from the one the KWP
			// table gives its MIL.
			parameterElement = new ECUXMLParameterElement { id="MIL", command=0x0, mode=0x0, clazz="KWPMILSensor", rawcommand="1800FF00", replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// Core entries are the only ones with command_length 2 and value "2", and they have no
			// langs or units. The derived entries keep command_length -1, scale 1 and offset 0, so
			// their whole scaling lives in eval.
			parameterElement = new ECUXMLParameterElement { id="Core2101", command=0x0, mode=0x0, rawcommand="2101", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// 0.390625 is exactly 100/256, so a get(4) of 128 gives 50 percent and 255 gives
			// 99.609375.
			parameterElement = new ECUXMLParameterElement { id="PedalPosition", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(4)*0.390625", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// FuelPressure and FuelPressureInstr share the factor 0.98039 at indices 5 and 33, so
			// a get value of 51 gives about 50.0 MPa.
			parameterElement = new ECUXMLParameterElement { id="FuelPressure", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(5)*0.98039", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="MPa", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="RailPressureRegulatorRail", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(6)*0.392", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"ru", new [] { "Регулятор давл.топл.(рампа)", "Регулятор давл.топл.(рампа)", null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="BaroPressure", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(9)*1.3725", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="kPa", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// The three temperature entries use get(n)*0.7845-50: 0 gives -50 celsius and 100
			// gives 28.45.
			parameterElement = new ECUXMLParameterElement { id="IntakeAirTemp", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(10)*0.7845-50", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="celsius", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="CoolantTemp", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(11)*0.7845-50", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="celsius", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// Sensor voltages multiply by 0.01961, so 255 gives about 5.0 volts and 128 about
			// 2.51.
			parameterElement = new ECUXMLParameterElement { id="PedalPositionSensor1", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(14)*0.01961", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"ru", new [] { "Напр. дат. аксел.1", "Напряжение датчика акселератора 1", null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="volts", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="PedalPositionSensor2", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(15)*0.01961", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"ru", new [] { "Напр. аксел.2", "Напряжение датчика акселератора 2", null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="volts", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="CycleConsumption", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(18)*0.392", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="mmpc", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// ControlModuleVoltage uses the larger factor 0.0817, so 170 gives 13.889 volts.
			parameterElement = new ECUXMLParameterElement { id="ControlModuleVoltage", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(19)*0.0817", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="volts", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// A get(20) of 85 gives 99.96 kph.
			parameterElement = new ECUXMLParameterElement { id="Speed", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(20)*1.176", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="kph", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// BoostPressure and BaroPressure share 1.3725 kPa per unit at indices 25 and 9, so 73
			// gives 100.1925.
			parameterElement = new ECUXMLParameterElement { id="BoostPressure", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(25)*1.3725", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="kPa", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="FuelTemp", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(27)*0.7845-50", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="celsius", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// Index 33 is the highest any entry reads from Core2101.
			parameterElement = new ECUXMLParameterElement { id="FuelPressureInstr", command=0x0, mode=0x0, basenamedata="Core2101", eval="get(33)*0.98039", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }},
				{"ru", new [] { "Давление топлива (желаемое)", null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="MPa", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// Core2102 starts a second block, and the two entries after it read from it, not from
			// Core2101.
			parameterElement = new ECUXMLParameterElement { id="Core2102", command=0x0, mode=0x0, rawcommand="2102", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="RailPressureRegulatorPump", command=0x0, mode=0x0, basenamedata="Core2102", eval="get(5)*0.392", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"ru", new [] { "Регулятор давл.топл.(насос)", "Регулятор давл.топл.(насос)", null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="ThrottlePosition", command=0x0, mode=0x0, basenamedata="Core2102", eval="get(12)*0.390625", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="Core2104", command=0x0, mode=0x0, rawcommand="2104", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="EngineLoad", command=0x0, mode=0x0, basenamedata="Core2104", eval="get(4)*0.390625", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="BoostPressureVoltage", command=0x0, mode=0x0, basenamedata="Core2104", eval="get(5)*0.01961", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }},
				{"ru", new [] { "Напр. датчика надува", null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="volts", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="Core2105", command=0x0, mode=0x0, rawcommand="2105", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// EngineTorqueECU reads index 42 of Core2105 and subtracts 100, so 0 gives -100 Nm and
			// 85 gives 100.005.
			parameterElement = new ECUXMLParameterElement { id="EngineTorqueECU", command=0x0, mode=0x0, basenamedata="Core2105", eval="get(42)*2.353-100", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="Nm", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="Core2107", command=0x0, mode=0x0, rawcommand="2107", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="FuelTempVoltage", command=0x0, mode=0x0, basenamedata="Core2107", eval="get(5)*0.01961", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="volts", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="IntakeAirTempVoltage", command=0x0, mode=0x0, basenamedata="Core2107", eval="get(11)*0.01961", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="volts", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="Core2111", command=0x0, mode=0x0, rawcommand="2111", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// RPM is the only entry using get_word instead of get; it reads offset 0 of Core2111
			// with no factor, so the value passes through unscaled.
			parameterElement = new ECUXMLParameterElement { id="RPM", command=0x0, mode=0x0, basenamedata="Core2111", eval="get_word(0)", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="rpm", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
            return parameterElements;
        }
    }
}
