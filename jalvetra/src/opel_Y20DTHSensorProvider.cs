/*
 * Builds a fixed table of engine parameter descriptions in code and registers a sensor for each
 * one. GetAllParameterElements creates ECUXMLParameterElement records in a set order. Activate
 * passes each record to the base class CreateSensor, adds the resulting sensor to the registry,
 * and attaches its localized names. Most records fall into two groups: request entries that carry
 * a rawcommand, and reply entries that name a request entry through basenameraw and read from a
 * position in its reply (replyoffset) with a scale and offset. Activate runs once per instance; a
 * second call throws.
 */
using System.Collections.Generic;
using System;

namespace jalvetra
{
public class opel_Y20DTHSensorProvider : BaseECUXMLSensorProvider
{
	/// <summary>
	/// Public name of this provider's ecuxml table. Because it is const, callers can read it
	/// without creating an instance.
	/// </summary>
	public const string NAME = "opel_Y20DTH.ecuxml";

	/// <summary>
	/// Guards Activate against registering this instance's sensors twice. It is set only after the
	/// whole loop in Activate has finished.
	/// </summary>
	private bool isInitialized;

	/// <summary>
	/// Sets the namespace and a description keyed by language code, with an English ("en") and a
	/// Russian ("ru") text.
	/// </summary>
	public opel_Y20DTHSensorProvider() {
		Namespace = "Opel_Y20DTH";
		Description = new Dictionary<string, string> { { "en", "Opel Y20DTH Vectra C" },{ "ru", "Опель Вектра Y20DTH" } };
	}

	#region SensorProvider implementation

	public override void Activate(SensorRegistry registry) {
		// A repeat call fails with a plain Exception before the registry is touched, so this
		// instance never adds the same sensors twice.
		if (isInitialized) throw new Exception("Can't do double init");
		// The list and its element objects are built fresh on each call, so no element state is
		// shared between providers.
		var list = GetAllParameterElements();
		foreach (var element in list) {
			// The base class may return null for an element. That case is logged below and
			// skipped, so one unusable entry does not stop the remaining ones from registering.
			var sensor = CreateSensor(element, registry);
			if (sensor != null) {
				registry.Add(sensor);
				// Each langs key is a language code mapped to a three-string array. The array
				// holds the shorter text at index 0 and the longer at index 1. AddLocale receives
				// index 2 first, then 0, then 1. For RPMSet that is null, then "Зад. обороты ДВС",
				// then the full phrase. Entries built with new string[3] pass three nulls.
				foreach (KeyValuePair<string, string[]> entry in element.langs) {
					registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
				}
			}
			else {
				// The element id goes into the log. The sensor is neither added to the registry
				// nor given locale names.
				Logger.error("ECUXMLSensorProvider","Sensor is null: "+element.id);
			}
		}
		// This flag is set only after the loop. If CreateSensor or the registry throws partway, it
		// stays false, and a later call runs the whole loop again.
		isInitialized = true;
	}

	#endregion


	/// <summary>
	/// Returns a new list in insertion order. Activate registers sensors in this same order.
	/// </summary>
	private List<ECUXMLParameterElement> GetAllParameterElements()
	{
		List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
		// elm is used for request-level entries and temp for reply-reading entries. Both are only
		// reassigned, and each object is added to the list right after it is created.
		ECUXMLParameterElement elm, temp;

		// ====== Common commands ======
		elm = new ECUXMLParameterElement { id = "OpelGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
		// OpelGroup sets no rawcommand, clazz or basenameraw, unlike the entries that follow it.
		list.Add(elm);

		// clazz gives a class name as a string. It is unqualified here and namespace-qualified for
		// 1.ClearDTC, so the two entries differ in how the name is written.
		elm = new ECUXMLParameterElement { id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor",  rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(elm);

		elm = new ECUXMLParameterElement { id = "1.ClearDTC", command = 0, mode = 0, clazz = "jalvetra.ClearDTCSensor",  rawcommand = "04", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(elm);

		// 2.ClearDTC carries only a raw command and no clazz, while 1.ClearDTC pairs a different
		// command with a named class.
		elm = new ECUXMLParameterElement { id = "2.ClearDTC", command = 0, mode = 0,  rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(elm);



		// [AA0110] Core
		elm = new ECUXMLParameterElement { id = "CoreAA0110", command = 0, mode = 0,  rawcommand = "AA0110", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 };
		// Request entry for AA0110, with value "0" and scale 0. The entries below point to it by
		// setting basenameraw to exactly "CoreAA0110". Renaming this id means renaming every
		// basenameraw that refers to it.
		list.Add(elm);
		// [AA0110] ECM supply voltage
		temp = new ECUXMLParameterElement {id = "ControlModuleVoltage", command = 0, mode = 0,  basenameraw = "CoreAA0110", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 2, text_len = 0, command_length = -1, units = "volts", value = " 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1 };
		// The value text and the numeric scale hold the same number (0.1). This holds for every
		// reply entry here, so a change to one should be made in the other too.
		list.Add(temp);
		// [AA0110] Engine revolutions per minute (RPM)
		temp = new ECUXMLParameterElement {id = "RPM", command = 0, mode = 0,  basenameraw = "CoreAA0110", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 3, text_len = 0, command_length = -1, units = "rpm", word = " 0.25 ", scale = 0.25, offset = 0, bit = -1, bitwidth = -1 };
		// RPM sets word rather than value. The next entry starts at offset 5, two positions after
		// this one's offset 3.
		list.Add(temp);
		// [AA0110] Required speed of the engine
		temp = new ECUXMLParameterElement {id = "RPMSet", command = 0, mode = 0,  basenameraw = "CoreAA0110", langs = new Dictionary<string, string[]>{{ "", new string[] { "Зад. обороты ДВС", "Заданное число оборотов двигателя", null }}}, replyoffset = 5, text_len = 0, command_length = -1, units = "rpm", word = " 0.048583984375 ", scale = 0.048583984375, offset = 0, bit = -1, bitwidth = -1 };
		// RPMSet also reads a word at offset 5. Speed starts at 8, leaving a gap of three
		// positions. Its names are Russian text stored under the language key shown.
		list.Add(temp);
		// [AA0110] The vehicle speed
		temp = new ECUXMLParameterElement {id = "Speed", command = 0, mode = 0,  basenameraw = "CoreAA0110", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 8, text_len = 0, command_length = -1, units = "kph", value = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 };
		// Speed uses value with scale 1 and offset 0.
		list.Add(temp);

		// [AA0111] Core
		elm = new ECUXMLParameterElement { id = "CoreAA0111", command = 0, mode = 0,  rawcommand = "AA0111", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(elm);
		// [AA0111] Coolant Temperature Sensor Voltage
		temp = new ECUXMLParameterElement {id = "CoolantTempVoltage", command = 0, mode = 0,  basenameraw = "CoreAA0111", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 2, text_len = 0, command_length = -1, units = "volts", value = " 0.01953125 ", scale = 0.01953125, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(temp);
		// [AA0111] Coolant Temperature Sensor
		temp = new ECUXMLParameterElement {id = "CoolantTemp", command = 0, mode = 0,  basenameraw = "CoreAA0111", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 3, text_len = 0, command_length = -1, units = "celsius", value = " 1 ", scale = 1, offset = -40, bit = -1, bitwidth = -1 };
		// CoolantTemp has offset -40, while the voltage entries in this group keep 0.
		list.Add(temp);
		// [AA0111] Intake Air Temperature Sensor Voltage
		temp = new ECUXMLParameterElement {id = "IntakeAirTempVoltage", command = 0, mode = 0,  basenameraw = "CoreAA0111", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 4, text_len = 0, command_length = -1, units = "volts", value = " 0.01953125 ", scale = 0.01953125, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(temp);
		// [AA0111] Intake Air Temperature Sensor
		temp = new ECUXMLParameterElement {id = "IntakeAirTemp", command = 0, mode = 0,  basenameraw = "CoreAA0111", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 5, text_len = 0, command_length = -1, units = "celsius", value = " 1 ", scale = 1, offset = -49, bit = -1, bitwidth = -1 };
		// IntakeAirTemp uses offset -49, not the -40 used by the coolant, oil and fuel temperature
		// entries.
		list.Add(temp);

		// [AA0112] Core
		elm = new ECUXMLParameterElement { id = "CoreAA0112", command = 0, mode = 0,  rawcommand = "AA0112", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(elm);
		// [AA0112] Mass air flow
		temp = new ECUXMLParameterElement {id = "MAF", command = 0, mode = 0,  basenameraw = "CoreAA0112", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 3, text_len = 0, command_length = -1, units = "mgpc", word = " 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1 };
		// MAF reads a word at offset 3. The next entry in this group is at 5.
		list.Add(temp);
		// [AA0112] Boost pressure sensor voltage
		temp = new ECUXMLParameterElement {id = "BoostPressureVoltage", command = 0, mode = 0,  basenameraw = "CoreAA0112", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 5, text_len = 0, command_length = -1, units = "volts", value = " 0.01953125 ", scale = 0.01953125, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(temp);
		// [AA0112] Boost pressure real
		temp = new ECUXMLParameterElement {id = "BoostPressure", command = 0, mode = 0,  basenameraw = "CoreAA0112", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 6, text_len = 0, command_length = -1, units = "kPa", value = " 2 ", scale = 2, offset = 0, bit = -1, bitwidth = -1 };
		// BoostPressure and TargetOverBoostPressure share units kPa and scale 2, at adjacent
		// offsets 6 and 7.
		list.Add(temp);
		// [AA0112] TargetOverBoostPressure
		temp = new ECUXMLParameterElement {id = "TargetOverBoostPressure", command = 0, mode = 0,  basenameraw = "CoreAA0112", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 7, text_len = 0, command_length = -1, units = "kPa", value = " 2 ", scale = 2, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(temp);
		// [AA0112] Required mass flow rate
		temp = new ECUXMLParameterElement {id = "MAFTarget", command = 0, mode = 0,  basenameraw = "CoreAA0112", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "Зад. расход воздуха", "Заданный расход воздуха", null }}}, replyoffset = 8, text_len = 0, command_length = -1, units = "mgpc", value = " 5.5 ", scale = 5.5, offset = 0, bit = -1, bitwidth = -1 };
		// MAFTarget uses the same units as MAF but sets value rather than word, with scale 5.5.
		// Its names are filed under "ru".
		list.Add(temp);

		// [AA0113] Core
		elm = new ECUXMLParameterElement { id = "CoreAA0113", command = 0, mode = 0,  rawcommand = "AA0113", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 };
		// Request entry for AA0113. The two pedal voltage entries below read from its reply at
		// offsets 2 and 3.
		list.Add(elm);
		// [AA0113] Pedal position sensor voltage 1
		temp = new ECUXMLParameterElement {id = "PedalPositionVoltage1", command = 0, mode = 0,  basenameraw = "CoreAA0113", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "Напр. датчика педали газа 1", "Напряжение датчика педали акселератора 1", null }}}, replyoffset = 2, text_len = 0, command_length = -1, units = "volts", value = " 0.01953125 ", scale = 0.01953125, offset = 0, bit = -1, bitwidth = -1 };
		// Index 2 of the Russian name array is null, so AddLocale receives null as its first text
		// argument for this entry.
		list.Add(temp);
		// [AA0113] Pedal position sensor voltage 2
		temp = new ECUXMLParameterElement {id = "PedalPositionVoltage2", command = 0, mode = 0,  basenameraw = "CoreAA0113", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "Напр. датчика педали газа 2", "Напряжение датчика педали акселератора 2", null }}}, replyoffset = 3, text_len = 0, command_length = -1, units = "volts", value = " 0.01953125 ", scale = 0.01953125, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(temp);

		// [AA0115] Core
		elm = new ECUXMLParameterElement { id = "CoreAA0115", command = 0, mode = 0,  rawcommand = "AA0115", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(elm);
		// [AA0115] EGR valve
		temp = new ECUXMLParameterElement {id = "EGRValve", command = 0, mode = 0,  basenameraw = "CoreAA0115", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "Клапан EGR", null, null }}}, replyoffset = 3, text_len = 0, command_length = -1, units = "percent", value = " 0.390625 ", scale = 0.390625, offset = 0, bit = -1, bitwidth = -1 };
		// Only the short name is given, so AddLocale receives null for both index 1 and index 2.
		list.Add(temp);
		// [AA0115] EGR control element
		temp = new ECUXMLParameterElement {id = "EGRControlElement", command = 0, mode = 0,  basenameraw = "CoreAA0115", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "EGR контрольный элемент", null, null }}}, replyoffset = 4, text_len = 0, command_length = -1, units = "percent", value = " 0.390625 ", scale = 0.390625, offset = 0, bit = -1, bitwidth = -1 };
		// EGRControlElement shares the percent units and scale 0.390625 with EGRValve, at offset
		// 4.
		list.Add(temp);
		// [AA0115] Fuel level sensor voltage
		temp = new ECUXMLParameterElement {id = "ECUFuelLevelVoltage", command = 0, mode = 0,  basenameraw = "CoreAA0115", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "Напр. датчика уровня топл.", "Напр. датчика уровня топлива", null }}}, replyoffset = 7, text_len = 0, command_length = -1, units = "volts", value = " 0.01953125 ", scale = 0.01953125, offset = 0, bit = -1, bitwidth = -1 };
		// ECUFuelLevelVoltage reads offset 7, directly before ECUFuelInTank at 8.
		list.Add(temp);
		// [AA0115] Fuel Tank Level Monitor
		temp = new ECUXMLParameterElement {id = "ECUFuelInTank", command = 0, mode = 0,  basenameraw = "CoreAA0115", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 8, text_len = 0, command_length = -1, units = "liters", value = " -0.5859375 ", scale = -0.5859375, offset = 81, bit = -1, bitwidth = -1 };
		// This is the only entry here with a negative scale (-0.5859375), and it pairs that with
		// offset 81.
		list.Add(temp);

		// [AA011B] Core
		elm = new ECUXMLParameterElement { id = "CoreAA011B", command = 0, mode = 0,  rawcommand = "AA011B", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 };
		// Request entry for AA011B. Its three reply entries sit at offsets 3, 5 and 6.
		list.Add(elm);
		// [AA011B] Swirl control valve SCV
		temp = new ECUXMLParameterElement {id = "SwirlControlValveSCV", command = 0, mode = 0,  basenameraw = "CoreAA011B", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "Дозирующий клапан управ.закручиванием", "Дозирующий клапан управ.заккручиванием", null }}}, replyoffset = 3, text_len = 0, command_length = -1, units = "percent", value = " 0.390625 ", scale = 0.390625, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(temp);
		// [AA011B] Boost pressure regulation
		temp = new ECUXMLParameterElement {id = "BoostPressureRegulation", command = 0, mode = 0,  basenameraw = "CoreAA011B", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "Регулировка давления нагрузки", "Регулировка давления нагрузки", null }}}, replyoffset = 5, text_len = 0, command_length = -1, units = "percent", value = " 0.390625 ", scale = 0.390625, offset = 0, bit = -1, bitwidth = -1 };
		// BoostPressureRegulation uses the same percent scale as the EGR entries, and its short
		// and long Russian names are identical.
		list.Add(temp);
		// [AA011B] Barometric pressure sensor voltage
		temp = new ECUXMLParameterElement {id = "BaroPressureVoltage", command = 0, mode = 0,  basenameraw = "CoreAA011B", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 6, text_len = 0, command_length = -1, units = "volts", value = " 0.01953125 ", scale = 0.01953125, offset = 0, bit = -1, bitwidth = -1 };
		// BaroPressureVoltage uses the voltage scale shared by the other sensor voltage entries.
		list.Add(temp);

		// [AA011C] Core
		elm = new ECUXMLParameterElement { id = "CoreAA011C", command = 0, mode = 0,  rawcommand = "AA011C", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 };
		// Request entry for AA011C. Its reply is read at offsets 2 and 3 below.
		list.Add(elm);
		// [AA011C] Cycle consumption
		temp = new ECUXMLParameterElement {id = "CycleConsumption", command = 0, mode = 0,  basenameraw = "CoreAA011C", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "Впрыск", "Количество впрыска", null }}}, replyoffset = 2, text_len = 0, command_length = -1, units = "mgpc", value = " 0.5 ", scale = 0.5, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(temp);
		// [AA011C] Injection valve
		temp = new ECUXMLParameterElement {id = "InjectionValve", command = 0, mode = 0,  basenameraw = "CoreAA011C", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "Клапан врыска", "Клапан врыска", null }}}, replyoffset = 3, text_len = 0, command_length = -1, units = "degree", value = " 0.5 ", scale = 0.5, offset = 0, bit = -1, bitwidth = -1 };
		// InjectionValve shares scale 0.5 with CycleConsumption but reports in degrees rather than
		// mgpc.
		list.Add(temp);

		// [AA011D] Core
		elm = new ECUXMLParameterElement { id = "CoreAA011D", command = 0, mode = 0,  rawcommand = "AA011D", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 };
		// Request entry for AA011D. Voltage and temperature readings alternate at offsets 2
		// through 5.
		list.Add(elm);
		// [AA011D] Engine Oil Temperature Sensor Voltage
		temp = new ECUXMLParameterElement {id = "EngineOilTempVoltage", command = 0, mode = 0,  basenameraw = "CoreAA011D", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "Напр. датчика темп.масла", "Напр. датчика темп.масла", null }}}, replyoffset = 2, text_len = 0, command_length = -1, units = "volts", value = " 0.01953125 ", scale = 0.01953125, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(temp);
		// [AA011D] Engine Oil Temperature Sensor
		temp = new ECUXMLParameterElement {id = "EngineOilTemp", command = 0, mode = 0,  basenameraw = "CoreAA011D", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 3, text_len = 0, command_length = -1, units = "celsius", value = " 1 ", scale = 1, offset = -40, bit = -1, bitwidth = -1 };
		// EngineOilTemp uses the same scale 1 and offset -40 as CoolantTemp.
		list.Add(temp);
		// [AA011D] Fuel Temperature Sensor Voltage
		temp = new ECUXMLParameterElement {id = "FuelTempVoltage", command = 0, mode = 0,  basenameraw = "CoreAA011D", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "Напр. датчика темп.топлива", "Напр. датчика темп.топлива", null }}}, replyoffset = 4, text_len = 0, command_length = -1, units = "volts", value = " 0.01953125 ", scale = 0.01953125, offset = 0, bit = -1, bitwidth = -1 };
		list.Add(temp);
		// [AA011D] Fuel Temperature Sensor
		temp = new ECUXMLParameterElement {id = "FuelTemp", command = 0, mode = 0,  basenameraw = "CoreAA011D", langs = new Dictionary<string, string[]>{{ "", new string[3]}}, replyoffset = 5, text_len = 0, command_length = -1, units = "celsius", value = " 1 ", scale = 1, offset = -40, bit = -1, bitwidth = -1 };
		// FuelTemp repeats the oil temperature settings at offset 5.
		list.Add(temp);

		// [Core] Core
		temp = new ECUXMLParameterElement {id = "CamshaftSignal", command = 0, mode = 0,  basenameraw = "Core", langs = new Dictionary<string, string[]>{{ "ru", new string[] { "Сигнал рапред.вала", "игнал рапред.вала", null }}}, replyoffset = 6, text_len = 0, command_length = -1, units = "rpm", word = " 12.5 ", scale = 12.5, offset = 0, bit = -1, bitwidth = -1 };
		// CamshaftSignal reads a word at reply offset 6 with scale 12.5 from the element named
		// "Core". Unlike the other reply entries, its basenameraw carries no AA01 suffix.
		list.Add(temp);
		// The CoreAA01xx request entries are added ahead of the reply entries that name them, and
		// Activate registers them in that order.
		return list;
	}
}
}
