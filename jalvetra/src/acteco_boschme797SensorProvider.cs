/*
 * Registers one ECU's sensors in a fixed order. Activate first loads and activates a shared
 * provider from a relative config path and adds its error count to this provider's own. It then
 * walks a parameter table that is hard-coded in GetAllParameterElements, turns each entry into a
 * sensor through the inherited CreateSensor, and adds each sensor to the registry together with
 * its per-language strings. The isInitialized flag rejects a second call to Activate.
 */
using System.Collections.Generic;
using Android.Util;

namespace jalvetra {
	public class acteco_boschme797SensorProvider : BaseECUXMLSensorProvider {
		// Config file
		public const string NAME = "acteco-boschme797.ecuxml";
		/// <summary>
		/// Set only on the last line of Activate, so a call that throws partway through leaves it
		/// false, and a later call runs the shared provider's activation again.
		/// </summary>
		private bool isInitialized = false;

		public acteco_boschme797SensorProvider() : base() {
			Namespace = "ActecoME797";
			Description = new Dictionary<string, string>() {{"en", "Acteco BoschME797"}, {"ru", "Acteco BoschME797 (настройка)"}};
		}

		/// <summary>
		/// Entries whose sensor comes back null are logged and skipped, so the loop carries on and
		/// the rest of the table is still registered.
		/// </summary>
		public override void Activate(SensorRegistry registry) {
			// A second successful call throws System.Exception before anything is registered
			// again.
			if (isInitialized) throw new System.Exception("Can't do double init");
			// The shared provider is activated against the same registry before any sensor from
			// this provider's table is added.
			ECUXMLSensorProvider commonsns = new ECUXMLSensorProvider("../kwp2000.ecuxml");
			commonsns.Activate(registry);
			// Errors from the shared file are folded into this provider's inherited count, so a
			// caller sees a single total.
			ErrorCount += commonsns.ErrorCount;

			// The table is rebuilt from scratch on each call and is not cached.
			List<ECUXMLParameterElement> elements = GetAllParameterElements();
			foreach (ECUXMLParameterElement element in elements) {
				CoreSensor sensor = CreateSensor(element, registry);
				if (sensor != null) {
					registry.Add(sensor);
					foreach(KeyValuePair<string, string[]> entry in element.langs) {
						// The array slots go to AddLocale out of index order: slot 2 goes third,
						// slot 0 fourth and slot 1 fifth. Each array needs at least three slots,
						// and null slots are passed through unchanged.
						registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
					}
				} else {
					// The log tag is the shared provider's class name, not this class's name. A
					// null sensor is only logged and does not add to ErrorCount.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}
			// Set only after the shared provider and every table entry have been processed.
			isInitialized = true;
		}

		/// <summary>
		/// Every entry shares command and mode 0x00, text_len 0 and command_length -1. Scale and
		/// offset, together with a value, word or dword string that repeats the scale, are what
		/// vary. Reply offsets go up with table order, from 24 to 104.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements() {
			List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();

			// This entry has no basenameraw, langs, units or value string. It also keeps reply
			// offset 0 with scale 1.0.
			elements.Add(new ECUXMLParameterElement{id="Acteco", command=0x00, mode=0x00, replyoffset=0, text_len=0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1});
			// This is the only entry with a bit index (3) and units "bit". Its value string is "1"
			// rather than a copy of the scale.
			elements.Add(new ECUXMLParameterElement{
				id="FuelSystemStatus_Trim", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=24, text_len=0, command_length=-1, units="bit",
			value="1",
			scale=1.0, offset=0.0, bit=3, bitwidth=-1});
			// ResetECU and the next entry carry a rawcommand string and scale 0.0 in place of a
			// reply position, and have no basenameraw or units.
			elements.Add(new ECUXMLParameterElement{id="ResetECU", command=0x00, mode=0x00, rawcommand="1101", replyoffset=0, text_len=0, command_length=-1, 
			value="0",
			scale=0.0, offset=0.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{id="Reinitialisation", command=0x00, mode=0x00, rawcommand="1190", replyoffset=0, text_len=0, command_length=-1, 
			value="0",
			scale=0.0, offset=0.0, bit=-1, bitwidth=-1});
			// This entry has basenameraw but no langs or units, unlike its neighbours.
			elements.Add(new ECUXMLParameterElement{
				id="ControlModuleVoltage", command=0x00, mode=0x00, basenameraw="Core", replyoffset=33, text_len=0, command_length=-1, 
			value=" 0.068 ",
			scale=0.068, offset=0.0, bit=-1, bitwidth=-1});
			// RPM uses the word field instead of value. The next entry starts four bytes later, at
			// 38.
			elements.Add(new ECUXMLParameterElement{
				id="RPM", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=34, text_len=0, command_length=-1, units="rpm",
			word=" 0.25 ",
			scale=0.25, offset=0.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="Speed", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=38, text_len=0, command_length=-1, units="kph",
			value=" 1 ",
			scale=1.0, offset=0.0, bit=-1, bitwidth=-1});
			// This is the only entry marked signed.
			elements.Add(new ECUXMLParameterElement{
				id="VehicleAccelerate", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=39, text_len=0, command_length=-1, units="m/ss",
			value=" 0.22 ",
			signed=true, 
			scale=0.22, offset=0.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="CoolantTempVoltage", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=40, text_len=0, command_length=-1, units="volts",
			value=" 0.019529 ",
			scale=0.019529, offset=0.0, bit=-1, bitwidth=-1});
			// CoolantTemp, IntakeAirTemp, AirTemp and EngineOilTemp share scale 1.0 and offset
			// -40.0. They sit at offsets 41, 43, 44 and 47.
			elements.Add(new ECUXMLParameterElement{
				id="CoolantTemp", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=41, text_len=0, command_length=-1, units="celsius",
			value=" 1 ",
			scale=1.0, offset=-40.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="IntakeAirTempVoltage", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=42, text_len=0, command_length=-1, units="volts",
			value=" 0.019529 ",
			scale=0.019529, offset=0.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="IntakeAirTemp", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=43, text_len=0, command_length=-1, units="celsius",
			value=" 1 ",
			scale=1.0, offset=-40.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="AirTemp", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=44, text_len=0, command_length=-1, units="celsius",
			value=" 1 ",
			scale=1.0, offset=-40.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="EngineOilTemp", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=47, text_len=0, command_length=-1, units="celsius",
			value=" 1 ",
			scale=1.0, offset=-40.0, bit=-1, bitwidth=-1});
			// MAF is the second word entry. The next entry starts at 55, leaving offsets 50 to 54
			// unused.
			elements.Add(new ECUXMLParameterElement{
				id="MAF", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=48, text_len=0, command_length=-1, units="kgperhour",
			word=" 0.1 ",
			scale=0.1, offset=0.0, bit=-1, bitwidth=-1});
			// This entry is keyed "ru" and fills slots 0 and 1 with short and long names. Slot 2
			// stays null.
			elements.Add(new ECUXMLParameterElement{
				id="PedalPosition1Voltage", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]> {{"ru", new string[] { "Напр. дат. №1 педали газа", "Напряжение датчика #1 педали газа", null}}}, replyoffset=55, text_len=0, command_length=-1, units="volts",
			value=" 0.019529 ",
			scale=0.019529, offset=0.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="PedalPosition2Voltage", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]> {{"ru", new string[] { "Напр. дат. №2 педали газа", "Напряжение датчика #2 педали газа", null}}}, replyoffset=56, text_len=0, command_length=-1, units="volts",
			value=" 0.019529 ",
			scale=0.019529, offset=0.0, bit=-1, bitwidth=-1});
			// PedalPosition and ThrottlePosition share scale 0.390625. Their string field value
			// matches that scale exactly.
			elements.Add(new ECUXMLParameterElement{
				id="PedalPosition", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=57, text_len=0, command_length=-1, units="percent",
			value=" 0.390625 ",
			scale=0.390625, offset=0.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="ThrottlePosition1Volt", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]> {{"ru", new string[] { "Напр. ДПДЗ №1", "Напряжение датчика положения дросельной заслонки №1", null}}}, replyoffset=58, text_len=0, command_length=-1, units="volts",
			value=" 0.019529 ",
			scale=0.019529, offset=0.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="ThrottlePosition2Volt", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]> {{"ru", new string[] { "Напр. ДПДЗ №2", "Напряжение датчика положения дросельной заслонки №2", null}}}, replyoffset=59, text_len=0, command_length=-1, units="volts",
			value=" 0.019529 ",
			scale=0.019529, offset=0.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="ThrottlePosition", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=61, text_len=0, command_length=-1, units="percent",
			value=" 0.390625 ",
			scale=0.390625, offset=0.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="InjectorPulseWidth", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=66, text_len=0, command_length=-1, units="ms",
			value=" 0.1 ",
			scale=0.1, offset=0.0, bit=-1, bitwidth=-1});
			// The key is the empty string, yet slot 1 holds a Russian long name. It therefore
			// reaches AddLocale as the fifth argument under key "".
			elements.Add(new ECUXMLParameterElement{
				id="TimingAdvance", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,"Угол опережения зажигания",null}}}, replyoffset=68, text_len=0, command_length=-1, units="degree",
			value=" 0.5 ",
			scale=0.5, offset=-64.0, bit=-1, bitwidth=-1});
			// STFT1 here and LTFT1 at offset 87 share scale 0.78125 and offset -100.0.
			elements.Add(new ECUXMLParameterElement{
				id="STFT1", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=81, text_len=0, command_length=-1, units="percent",
			value=" 0.78125 ",
			scale=0.78125, offset=-100.0, bit=-1, bitwidth=-1});
			// Both oxygen entries use scale 0.02 at adjacent offsets 83 and 84.
			elements.Add(new ECUXMLParameterElement{
				id="Oxygen_b1s1", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=83, text_len=0, command_length=-1, units="volts",
			value=" 0.02 ",
			scale=0.02, offset=0.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="Oxygen_b1s2", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=84, text_len=0, command_length=-1, units="volts",
			value=" 0.02 ",
			scale=0.02, offset=0.0, bit=-1, bitwidth=-1});
			elements.Add(new ECUXMLParameterElement{
				id="LTFT1", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=87, text_len=0, command_length=-1, units="percent",
			value=" 0.78125 ",
			scale=0.78125, offset=-100.0, bit=-1, bitwidth=-1});
			// This temperature uses scale 0.75 and offset -48.0, unlike the other temperature
			// entries, which use 1.0 and -40.0.
			elements.Add(new ECUXMLParameterElement{
				id="IntakeAirTemp2", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=92, text_len=0, command_length=-1, units="celsius",
			value=" 0.75 ",
			scale=0.75, offset=-48.0, bit=-1, bitwidth=-1});
			// The value string repeats the scale 0.751882 with surrounding spaces, as most entries
			// do.
			elements.Add(new ECUXMLParameterElement{
				id="EngineLoad", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]>{{"", new string[] {null,null,null}}}, replyoffset=93, text_len=0, command_length=-1, units="percent",
			value=" 0.751882 ",
			scale=0.751882, offset=0.0, bit=-1, bitwidth=-1});
			// This is a dword entry at 100. The next dword starts at 104, four bytes later, so the
			// two fields do not overlap. Its key is "" with a Russian short name in slot 0.
			elements.Add(new ECUXMLParameterElement{
				id="ECU_Odometer", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]> {{"", new string[] { "Пробег", null, null}}}, replyoffset=100, text_len=0, command_length=-1, units="km",
			dword=" 1 ",
			scale=1.0, offset=0.0, bit=-1, bitwidth=-1});
			// This entry is keyed "ru" with names in slots 0 and 1. It is the last and highest
			// offset in the table.
			elements.Add(new ECUXMLParameterElement{
				id="EngineTime", command=0x00, mode=0x00, basenameraw="Core", langs = new Dictionary<string,string[]> {{"ru", new string[] { "Моторесурс", "Время жизни (выработка моторесурса) двигателя в минутах", null}}}, replyoffset=104, text_len=0, command_length=-1, units="min",
			dword=" 1 ",
			scale=1.0, offset=0.0, bit=-1, bitwidth=-1});

			// List order is the order in which Activate registers the sensors.
			return elements;
		}
	}
}
