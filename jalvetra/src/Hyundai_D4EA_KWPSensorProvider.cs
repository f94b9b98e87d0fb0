/*
 * Builds a fixed table of sensor parameter entries for a KWP-addressed ECU and registers a sensor
 * for each entry when Activate is called. The constructor fills the inherited Namespace,
 * StandardHeader and Description fields. Activate then takes the table from
 * GetAllParameterElements and turns each entry into a sensor through the inherited CreateSensor.
 * It adds each sensor and its localized names to the shared SensorRegistry, and it logs and skips
 * any entry that CreateSensor turns down instead of stopping. Activate may run once per instance.
 */
namespace jalvetra
{
    public class Hyundai_D4EA_KWPSensorProvider:BaseECUXMLSensorProvider
    {
        /// <summary>
        /// File name that identifies this provider; the entries this class registers are built in
        /// GetAllParameterElements.
        /// </summary>
        public const string NAME = "Hyundai_D4EA_KWP.ecuxml";
        /// <summary>
        /// Set only after every entry has been processed, so an exception thrown partway through
        /// Activate leaves it false, and a repeat call then runs the whole table again against the
        /// same registry.
        /// </summary>
        private bool isInitialized;

        public Hyundai_D4EA_KWPSensorProvider()
        {
            this.Namespace = "Hyundai_D4EA_KWP";
            this.StandardHeader = "8112f1";
            // Description is keyed by language code; the Russian text is empty here.
            this.Description = new System.Collections.Generic.Dictionary<string, string> {
                {"en", "Hyundai D4EA KWP (SantaFE)"},
                {"ru", ""}
             };
        }
        /// <summary>
        /// Registers entries in table order. A second call on the same instance throws before
        /// touching the registry, which keeps one instance from adding its sensors twice.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new System.Exception("Can't do double init");

            System.Collections.Generic.List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();
            foreach(ECUXMLParameterElement parameterElement in parameterElements)
            {
                // CreateSensor receives the registry as well as the entry, and each sensor is
                // added before the next one is built, so every earlier entry is already registered
                // by then.
                CoreSensor sensor = CreateSensor(parameterElement, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var kvp in parameterElement.langs)
                    {
                        // Each langs value is a three-element array passed out of order: its third
                        // element goes first after the language key, then the first and second.
                        // Entries here carry one of two forms. One is an empty key with all three
                        // elements null. The other is a Russian key with a short name, a long name
                        // and a null third element.
                        registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                }
                else
                {
                    // A null sensor does not stop the loop; the entry gets only this log line and
                    // no locale entries.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }
            isInitialized = true;
        }
        private System.Collections.Generic.List<ECUXMLParameterElement> GetAllParameterElements()
        {
            System.Collections.Generic.List<ECUXMLParameterElement> parameterElements = new System.Collections.Generic.List<ECUXMLParameterElement>();
			ECUXMLParameterElement parameterElement = null;
			// Every entry shares command and mode 0, replyoffset and text_len 0, and bit and
			// bitwidth -1, and command_length is -1 throughout this table.
			parameterElement = new ECUXMLParameterElement { id="ClearDTC", command=0x0, mode=0x0, rawcommand="14FF00", replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// MIL is the only entry here that names a class through clazz; its rawcommand differs
			// from the one the D4EB CAN table gives the same id.
			parameterElement = new ECUXMLParameterElement { id="MIL", command=0x0, mode=0x0, clazz="KWPMILSensor", rawcommand="1802FF00", replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// HyundaiGroup has no rawcommand, clazz, units or langs, so only its id and the shared
			// defaults define it.
			parameterElement = new ECUXMLParameterElement { id="HyundaiGroup", command=0x0, mode=0x0, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// In each measured entry the word string is the scale written between two spaces, here
			// 0.1, so change the two together.
			parameterElement = new ECUXMLParameterElement { id="FuelTemp", command=0x0, mode=0x0, rawcommand="2121", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="celsius", word=" 0.1 ", scale=0.1, offset=-273.14, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="RPM", command=0x0, mode=0x0, rawcommand="2130", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="rpm", word=" 1 ", scale=1.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="PedalPosition", command=0x0, mode=0x0, rawcommand="2131", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", word=" 0.01 ", scale=0.01, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="CycleConsumption", command=0x0, mode=0x0, rawcommand="2136", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="mmpc", word=" 0.01 ", scale=0.01, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="FuelPressure", command=0x0, mode=0x0, rawcommand="2138", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="kPa", word=" 10 ", scale=10.0000, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// FuelRegulator is the first entry whose langs uses a Russian key instead of the empty
			// key.
			parameterElement = new ECUXMLParameterElement { id="FuelRegulator", command=0x0, mode=0x0, rawcommand="2139", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"ru", new [] { "Рег.давл.топл.", "Регулятор давления топлива", null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", word=" 0.01 ", scale=0.01, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="MAFCycle", command=0x0, mode=0x0, rawcommand="213B", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"ru", new [] { "Цикл.расход воздуха", "Цикловый расход воздуха", null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="mgpc", word=" 0.1 ", scale=0.1, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="EGRRegulator", command=0x0, mode=0x0, rawcommand="213C", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"ru", new [] { "Привод EGR", "Привод EGR", null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", word=" 0.01 ", scale=0.01, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="ThrottlePosition", command=0x0, mode=0x0, rawcommand="213F", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", word=" 0.01 ", scale=0.01, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="BaroPressure", command=0x0, mode=0x0, rawcommand="2140", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="kPa", word=" 0.1 ", scale=0.1, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// Only the three celsius entries, FuelTemp, IntakeAirTemp and CoolantTemp, carry a
			// nonzero offset, each -273.14 paired with scale 0.1.
			parameterElement = new ECUXMLParameterElement { id="IntakeAirTemp", command=0x0, mode=0x0, rawcommand="2141", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="celsius", word=" 0.1 ", scale=0.1, offset=-273.14, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="CoolantTemp", command=0x0, mode=0x0, rawcommand="2142", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="celsius", word=" 0.1 ", scale=0.1, offset=-273.14, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			// ControlModuleVoltage and PedalPositionVoltage use non-round scales, 0.0236 and
			// 4.887, still mirrored in word.
			parameterElement = new ECUXMLParameterElement { id="ControlModuleVoltage", command=0x0, mode=0x0, rawcommand="2143", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="volts", word=" 0.0236 ", scale=0.0236, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="Speed", command=0x0, mode=0x0, rawcommand="2144", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"", new string[] { null, null, null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="kph", word=" 0.01 ", scale=0.01, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
			parameterElement = new ECUXMLParameterElement { id="PedalPositionVoltage", command=0x0, mode=0x0, rawcommand="2149", langs= new System.Collections.Generic.Dictionary<string, string[]> {
				{"ru", new [] { "Напр. датчика педали газа", "Напряжение датчика педали газа мВ", null }}
			 }, replyoffset=0x0, text_len=0x0, command_length=-1, units="mV", word=" 4.887 ", scale=4.887, offset=0.0000, bit=-1, bitwidth=-1 };
			parameterElements.Add(parameterElement);
            // Activate registers the entries in the order they were added here.
            return parameterElements;
        }
    }
}
