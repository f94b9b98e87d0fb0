/*
 * Defines one ECU for the provider base: the constructor sets the namespace and per-language
 * description, GetAllParameterElements builds the parameter elements in code, and Activate walks
 * them in list order. For each element, Activate calls the base's CreateSensor and registers the
 * resulting sensor and its per-language labels with the SensorRegistry. Activate may run once per
 * instance, and a second call throws. The list is built anew on every call, so no element object
 * is shared between two calls.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using System.IO.Compression;
using jalvetra.Resources;


namespace jalvetra
{ 
	/// <summary>
	/// A subclass that keeps its own element list and its own Activate. It reuses the base's
	/// CreateSensor and ErrorCount. It does not use the base's Activate or its reflection lookup,
	/// because the override here never calls base.Activate and its call to GetAllParameterElements
	/// binds to this class's private method.
	/// </summary>
	public class Magneti_Marelli_IAW_5SFSensorProvider : BaseECUXMLSensorProvider
	{
		/// <summary>
		/// Hides the base constant of the same name, which is null there. Constants bind at compile
		/// time to the type named, so reading NAME through this class gives this string, while
		/// reading BaseECUXMLSensorProvider.NAME still gives null.
		/// </summary>
		public const String NAME = "Magneti_Marelli_IAW_5SF.ecuxml";
		/// <summary>
		/// This flag is separate from the base's private flag of the same name, which this class
		/// cannot see. Only this flag guards the override below, and the base's flag stays false
		/// because base.Activate is never called.
		/// </summary>
		private bool isInitialized;
		
		/// <summary>
		/// Sets only Namespace and Description. StandardHeader, OBD2Header and DetailedDescription
		/// keep their default null, and ErrorCount starts at zero until CreateSensor meets an
		/// element without an id.
		/// </summary>
		public Magneti_Marelli_IAW_5SFSensorProvider()
			: base()
		{
			// This is the text of NAME without its ".ecuxml" suffix, written out separately, so
			// renaming one does not change the other.
			Namespace = "Magneti_Marelli_IAW_5SF";
			// Two keys: "en" holds the vehicle text and "ru" holds an empty string. A lookup by
			// "ru" therefore finds an entry but gets no text. The first key equals the base's EN
			// constant.
			Description = new Dictionary<string, string>() { { "en", "Fiat Albea (Magneti Marelli IAW 5SF)" }, { "ru", "" } };
		}
		
		/// <summary>
		/// Follows the same steps as the base template: refuse a second call, fetch the elements,
		/// turn each into a sensor through CreateSensor, add it to the registry, then add one
		/// locale per entry of its langs. Because the call to GetAllParameterElements binds at
		/// compile time to this class's private method, the elements always come from this file.
		/// </summary>
		public override void Activate(SensorRegistry registry)
		{
			// Check initialized
			if ( isInitialized )
				throw new System.Exception("Can't do double init");
			
			// Create sensor elements
			List<ECUXMLParameterElement> ecuXMLSensorElements = GetAllParameterElements();
			
			// Create sensors and add to sensors list
			foreach (ECUXMLParameterElement element in ecuXMLSensorElements)
			{
				// Create sensor
				CoreSensor sensor = CreateSensor(element, registry);
				
				// Sensor not null - add it
				if ( sensor != null )
				{
					// Add
					registry.Add(sensor);
					
					// Now add locales
					foreach ( KeyValuePair<String, String[]> pair in element.langs )
					{
						// The array's third slot is passed first, then the first and second. Every
						// langs array in this file has exactly three slots, so indexes 0 to 2
						// always exist. For entries built as new String[3], all three arguments
						// are null. Elements that came without langs were given an empty
						// dictionary by CreateSensor, so for them this loop runs zero times
						// instead of failing on null.
						registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
					}
				}
				else
				{
					// CreateSensor returns null only when an element's id is null or empty, after
					// raising ErrorCount. Every element in this file has a non-empty id, so this
					// branch is not reached with this list. A failing element would be logged and
					// skipped while the loop goes on.
					Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
				}
			}
			
			// The flag is set only after the whole loop completes. If CreateSensor or the registry
			// throws part way, the flag stays false, and a later call starts again from the first
			// element, calling Add again for sensors already added.
			isInitialized = true;
		}
		
		/// <summary>
		/// Builds a new list on every call, appending elements one at a time in a fixed order; that
		/// order is the order in which Activate creates and registers sensors. The method is
		/// private and hides the base's protected method of the same name, so inside this class
		/// only this list is ever used.
		/// </summary>
		private List<ECUXMLParameterElement> GetAllParameterElements()
		{
			// The list starts empty and only grows through the Add calls below; nothing is removed
			// or reordered before it is returned.
			List<ECUXMLParameterElement> voltageSensorsList = new List<ECUXMLParameterElement>();
			// One local is reused for every element. Each assignment below creates a new object,
			// so pointing the local at the next element leaves the ones already in the list
			// unchanged.
			ECUXMLParameterElement voltageSensor;

			// The first element has no rawcommand, clazz or langs, so CreateSensor gives it a
			// plain CoreSensor and an empty langs dictionary. The values command 0, mode 0,
			// command_length -1, bit -1 and bitwidth -1 set here recur unchanged in every element
			// of this list.
			voltageSensor = new ECUXMLParameterElement() {
				id = "FiatAlfaLancia",
				command = 0,
				mode = 0,
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			// Elements enter the list in source order, so moving a block moves its sensor's place
			// in the sequence of registry.Add calls.
			voltageSensorsList.Add(voltageSensor);

			// The only element with a clazz. CreateSensor looks for KWPMILSensor first as a bare
			// type name and then as jalvetra.KWPMILSensor in the assembly of CoreSensor, and
			// creates it only if the type derives from CoreSensor; otherwise it logs a trace and
			// falls back to a plain CoreSensor. Its rawcommand has eight hex digits, longer than
			// the four-digit requests further down.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "MIL",
				command = 0,
				mode = 0,
				clazz = "KWPMILSensor",
				rawcommand = "1800FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Like the two elements before it, this one sets none of value, word or dword and has
			// no units or langs, so it registers a sensor but no locale. Its rawcommand has six
			// hex digits.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "ClearDTC",
				command = 0,
				mode = 0,
				rawcommand = "14FF00",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// The only element with scale 0 and with value "0" instead of a space-padded number.
			// It has no langs, so it gets no locale. The element that follows refers to it by its
			// id.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "Odo",
				command = 0,
				mode = 0,
				rawcommand = "2103",
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = "0",
				scale = 0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			// Odo goes into the list before ECU_Odometer, so in list order the element that
			// basenameraw names comes first.
			voltageSensorsList.Add(voltageSensor);
			
			// Has no rawcommand; basenameraw holds "Odo", the id of the element added just before.
			// It is the only element with replyoffset 1, the only one with dword, and the only one
			// whose "" language entry carries a label. Its offset, written in exponent form,
			// equals -50331648.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "ECU_Odometer",
				command = 0,
				mode = 0,
				basenameraw = "Odo", 
				langs =  new Dictionary<String, String[]> {
					{ "", new String[]{"Odometer", null, null} }
				}, 
				replyoffset = 1,
				text_len = 0,
				command_length = -1,
				units = "km",
				dword = "1",
				scale = 1.0,
				offset = -0.050331648E9,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// From here to the end, every element has a rawcommand of "21" followed by two hex
			// digits, a langs dictionary, and one of value or word written as a number padded with
			// spaces. This one uses value " 1 " and gives a Russian short label and a longer one,
			// with the third slot null.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "NumberOfOverrevs",
				command = 0,
				mode = 0,
				rawcommand = "2108",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Кол-во превышений оборотов", "Количество превышений оборотов", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Same shape as the element above, but it sets word instead of value, with the same "
			// 1 " text. The list mixes both keys, and how each key is used is up to
			// CoreSensor.Init, which receives the whole element.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "MaxEngSpeedCounter",
				command = 0,
				mode = 0,
				rawcommand = "2109",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Счетчик Макс.об.двиг", "Счетчик Максим. обороты двигателя", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// No units are set here, as for the counters around it, so units stays null. The
			// numbered entries further down set units to an empty string instead.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "MaxEngSpeed",
				command = 0,
				mode = 0,
				rawcommand = "210A",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Макс. об.достигнутые", "Макс. обороты достигнутые", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Uses value, like NumberOfOverrevs. Its two Russian labels differ: the second is the
			// fuller form of the first.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "NumberOfRewrites",
				command = 0,
				mode = 0,
				rawcommand = "210B",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Кол-во перезаписи флеш", "Количество перезаписи флеш-ROM", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// First of the entries whose langs has only the empty-string key with a three-slot
			// array of nulls. AddLocale is still called for it, with key "" and null for all three
			// text arguments. Its units is "rpm".
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "RPM",
				command = 0,
				mode = 0,
				rawcommand = "2130",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "rpm", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Same shape as RPM, with units "Millibar"; the word text and the scale both hold 1.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "IntakeManifoldPressure",
				command = 0,
				mode = 0,
				rawcommand = "2131",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Millibar", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Apart from ECU_Odometer, this element and CoolantTemp are the only ones with a
			// non-zero offset, -40.0, and both use units "celsius".
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "IntakeAirTemp",
				command = 0,
				mode = 0,
				rawcommand = "2132",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius", 
				word = " 1 ",
				scale = 1.0,
				offset = -40.0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Differs from IntakeAirTemp only in its id and its rawcommand, whose last digit is
			// one higher. The offset and units are set separately on each, so changing one element
			// does not change the other.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "CoolantTemp",
				command = 0,
				mode = 0,
				rawcommand = "2133",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "celsius", 
				word = " 1 ",
				scale = 1.0,
				offset = -40.0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Here word is " 0.1 " and scale is 0.1. In every element that sets value, word or
			// dword, that text holds the same number as scale. For example, Odo pairs value "0"
			// with scale 0, and ECU_Odometer pairs dword "1" with scale 1.0.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "ThrottlePosition1",
				command = 0,
				mode = 0,
				rawcommand = "2134",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Положение дросселя дорожка 1°", "Положение дросселя дорожка 1°", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "degree", 
				word = " 0.1 ",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// An element without a descriptive id uses its rawcommand as its id. This one still
			// has a Russian short label, with null in the second and third slots.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2135",
				command = 0,
				mode = 0,
				rawcommand = "2135",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Расчетное опережение", null, null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "degree", 
				word = " 0.1 ",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// First of the numbered entries with units "", value " 1 " and scale 1.0. These go
			// through the same CreateSensor path as the named ones, only without labels of their
			// own.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2136",
				command = 0,
				mode = 0,
				rawcommand = "2136",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Uses units "degree" and factor 0.1, the same pair as the two elements just before
			// it, at requests 2134 and 2135.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "TimingAdvance",
				command = 0,
				mode = 0,
				rawcommand = "2137",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "degree", 
				word = " 0.1 ",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// The factor 0.125 appears twice, once in the padded word text and once in scale, so a
			// change to the factor has to be made in both places to keep them equal. Units is
			// "kgperhour".
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "EngineLoad",
				command = 0,
				mode = 0,
				rawcommand = "2138",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kgperhour", 
				word = " 0.125 ",
				scale = 0.125,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Factor 0.002 with units "ms", the same pair that all four CoilChargingTime elements
			// use.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "InjectorPulseWidth",
				command = 0,
				mode = 0,
				rawcommand = "2139",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms", 
				word = " 0.002 ",
				scale = 0.002,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// This rawcommand is written with lowercase hex letters, while several neighbours use
			// uppercase, such as 213B. Each string is stored exactly as written.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "RPMSetup",
				command = 0,
				mode = 0,
				rawcommand = "213a",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Заданый ХХ", "Заданные обороты холостого хода", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "rpm", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// The coil charging times are not in the order of their suffix: 3 is here at 213B, 1
			// and 2 come later at 2154 and 2155, and 4 comes at 216F. The list follows the request
			// digits, not the suffix.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "CoilChargingTime_3",
				command = 0,
				mode = 0,
				rawcommand = "213B",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Время заряда катушки 3", "Время заряда катушки 3", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms", 
				word = " 0.002 ",
				scale = 0.002,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// The request digits skip from 213c to 213E. Only the identifiers written in this list
			// get an element, so a gap like 213d produces no sensor.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "213c",
				command = 0,
				mode = 0,
				rawcommand = "213c",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Uppercase E here and F next, while 213a and 213c are lowercase. The numeric ids copy
			// their rawcommand text exactly, letter case included.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "213E",
				command = 0,
				mode = 0,
				rawcommand = "213E",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "213F",
				command = 0,
				mode = 0,
				rawcommand = "213F",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// A word-based entry without a label, sitting between 213F and the four knock sensor
			// voltages.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2140",
				command = 0,
				mode = 0,
				rawcommand = "2140",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Four knock sensor elements at 2141 to 2144 share factor 0.00488 and units "volts".
			// Only the id, the request and the cylinder number in the Russian labels differ among
			// them.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "KnockSensorVoltage_1",
				command = 0,
				mode = 0,
				rawcommand = "2141",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Напр ДД цил 1", "Напряжение датчика детонации цилиндр 1", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts", 
				word = " 0.00488 ",
				scale = 0.00488,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "KnockSensorVoltage_2",
				command = 0,
				mode = 0,
				rawcommand = "2142",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Напр ДД цил 2", "Напряжение датчика детонации цилиндр 2", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts", 
				word = " 0.00488 ",
				scale = 0.00488,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "KnockSensorVoltage_3",
				command = 0,
				mode = 0,
				rawcommand = "2143",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Напр ДД цил 3", "Напряжение датчика детонации цилиндр 3", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts", 
				word = " 0.00488 ",
				scale = 0.00488,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "KnockSensorVoltage_4",
				command = 0,
				mode = 0,
				rawcommand = "2144",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Напр ДД цил 4", "Напряжение датчика детонации цилиндр 4", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "volts", 
				word = " 0.00488 ",
				scale = 0.00488,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Units "mV" with factor 1, unlike the knock sensors just before, which use "volts"
			// with 0.00488. The two lambda elements differ in their labels and last request digit.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "LambdaVoltage_1",
				command = 0,
				mode = 0,
				rawcommand = "2145",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Напр лямбды 1", "Напряжение лямбды 1 перед катализатором", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "mV", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "LambdaVoltage_2",
				command = 0,
				mode = 0,
				rawcommand = "2146",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Напр лямбды 2", "Напряжение лямбды 2 после катализатором", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "mV", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Factor 0.000025 with units "percent", the same pair used by 215d further down. The
			// short and long Russian labels are identical here.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "LambdaProbeIntegrator_1",
				command = 0,
				mode = 0,
				rawcommand = "2147",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Интегратор зонда лямбды 1", "Интегратор зонда лямбды 1", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent", 
				word = " 0.000025 ",
				scale = 0.000025,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "LambdaProbeIntegrator_2",
				command = 0,
				mode = 0,
				rawcommand = "2148",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Интегратор зонда лямбды 2", "Интегратор зонда лямбды 2", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent", 
				word = " 0.000025 ",
				scale = 0.000025,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Starts a run of value-based entries without labels, covering 2149 to 214c.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2149",
				command = 0,
				mode = 0,
				rawcommand = "2149",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "214a",
				command = 0,
				mode = 0,
				rawcommand = "214a",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "214b",
				command = 0,
				mode = 0,
				rawcommand = "214b",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "214c",
				command = 0,
				mode = 0,
				rawcommand = "214c",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Word-based. The request digits jump here from 214c to 2152.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2152",
				command = 0,
				mode = 0,
				rawcommand = "2152",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Units "kph". Like RPM, it is a named sensor with an empty-key langs, so it gets a
			// locale call whose text arguments are all null.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "Speed",
				command = 0,
				mode = 0,
				rawcommand = "2153",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "kph", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Coil 1 sits at 2154, right before coil 2, with the same factor 0.002 and units "ms"
			// as coil 3 above.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "CoilChargingTime_1",
				command = 0,
				mode = 0,
				rawcommand = "2154",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Время заряда катушки 1", "Время заряда катушки 1", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms", 
				word = " 0.002 ",
				scale = 0.002,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "CoilChargingTime_2",
				command = 0,
				mode = 0,
				rawcommand = "2155",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Время заряда катушки 2", "Время заряда катушки 2", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms", 
				word = " 0.002 ",
				scale = 0.002,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Keeps a numeric id even though it has a Russian label, unlike named elements such as
			// Speed. Id and labels are set independently of each other.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2156",
				command = 0,
				mode = 0,
				rawcommand = "2156",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Продолжительность Power latch", "Продолжительность Power latch", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2157",
				command = 0,
				mode = 0,
				rawcommand = "2157",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2158",
				command = 0,
				mode = 0,
				rawcommand = "2158",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2159",
				command = 0,
				mode = 0,
				rawcommand = "2159",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "215a",
				command = 0,
				mode = 0,
				rawcommand = "215a",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "215b",
				command = 0,
				mode = 0,
				rawcommand = "215b",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Factor 0.1 with units "percent", a pairing that also appears at 2173.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "215c",
				command = 0,
				mode = 0,
				rawcommand = "215c",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Рабочий цикл соленоида", "Рабочий цикл соленоида", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent", 
				word = " 0.1 ",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Factor 0.000025 with units "percent", the same pair as the two LambdaProbeIntegrator
			// elements. Its short and long labels are identical.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "215d",
				command = 0,
				mode = 0,
				rawcommand = "215d",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Адаптация смеси", "Адаптация смеси", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent", 
				word = " 0.000025 ",
				scale = 0.000025,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "215e",
				command = 0,
				mode = 0,
				rawcommand = "215e",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2160",
				command = 0,
				mode = 0,
				rawcommand = "2160",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2161",
				command = 0,
				mode = 0,
				rawcommand = "2161",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2168",
				command = 0,
				mode = 0,
				rawcommand = "2168",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Factor 4.88 with units "mV". This equals the knock sensors' 0.00488 multiplied by
			// 1000, matching their "volts" against "mV" here.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2169",
				command = 0,
				mode = 0,
				rawcommand = "2169",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Потенциометер акселератора дорожка 1", "Потенциометер акселератора дорожка 1", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "mV", 
				word = " 4.88 ",
				scale = 4.88,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Second track of the pair started at 2169, with the same factor 4.88 and units "mV";
			// only the id, request and label differ.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "216a",
				command = 0,
				mode = 0,
				rawcommand = "216a",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Потенциометер акселератора дорожка 2", "Потенциометер акселератора дорожка 2", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "mV", 
				word = " 4.88 ",
				scale = 4.88,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "216b",
				command = 0,
				mode = 0,
				rawcommand = "216b",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "216c",
				command = 0,
				mode = 0,
				rawcommand = "216c",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "216e",
				command = 0,
				mode = 0,
				rawcommand = "216e",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// The last coil element. Its request ends in an uppercase F, while the entries around
			// it use lowercase letters.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "CoilChargingTime_4",
				command = 0,
				mode = 0,
				rawcommand = "216F",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Время заряда катушки 4", "Время заряда катушки 4", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "ms", 
				word = " 0.002 ",
				scale = 0.002,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2170",
				command = 0,
				mode = 0,
				rawcommand = "2170",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2171",
				command = 0,
				mode = 0,
				rawcommand = "2171",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2172",
				command = 0,
				mode = 0,
				rawcommand = "2172",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Factor 0.1 with units "percent", as at 215c, under a Russian label. The id stays
			// numeric.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2173",
				command = 0,
				mode = 0,
				rawcommand = "2173",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Положение педали акселератора", "Положение педали акселератора", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "percent", 
				word = " 0.1 ",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2174",
				command = 0,
				mode = 0,
				rawcommand = "2174",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2175",
				command = 0,
				mode = 0,
				rawcommand = "2175",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2176",
				command = 0,
				mode = 0,
				rawcommand = "2176",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2177",
				command = 0,
				mode = 0,
				rawcommand = "2177",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Carries a Russian label for a second throttle track with the same factor 0.1 and
			// units "degree" as ThrottlePosition1. Its id stays numeric, so the two are not linked
			// by name.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2178",
				command = 0,
				mode = 0,
				rawcommand = "2178",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Пол дрос засл дор 2 (FC)", "Положение дроссельной заслонки дорожка 2 (FC)", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "degree", 
				word = " 0.1 ",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2179",
				command = 0,
				mode = 0,
				rawcommand = "2179",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "217a",
				command = 0,
				mode = 0,
				rawcommand = "217a",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "217b",
				command = 0,
				mode = 0,
				rawcommand = "217b",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "217c",
				command = 0,
				mode = 0,
				rawcommand = "217c",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "217e",
				command = 0,
				mode = 0,
				rawcommand = "217e",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "217f",
				command = 0,
				mode = 0,
				rawcommand = "217f",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// A value-based entry without a label. It follows the 217a to 217f run, which skips
			// 217d.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2182",
				command = 0,
				mode = 0,
				rawcommand = "2182",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "2190",
				command = 0,
				mode = 0,
				rawcommand = "2190",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21a0",
				command = 0,
				mode = 0,
				rawcommand = "21a0",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21a1",
				command = 0,
				mode = 0,
				rawcommand = "21a1",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21a2",
				command = 0,
				mode = 0,
				rawcommand = "21a2",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21a3",
				command = 0,
				mode = 0,
				rawcommand = "21a3",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21a4",
				command = 0,
				mode = 0,
				rawcommand = "21a4",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21a6",
				command = 0,
				mode = 0,
				rawcommand = "21a6",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21a7",
				command = 0,
				mode = 0,
				rawcommand = "21a7",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21a8",
				command = 0,
				mode = 0,
				rawcommand = "21a8",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// A value-based entry. It comes before a run that mostly uses word.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21c2",
				command = 0,
				mode = 0,
				rawcommand = "21c2",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// From 21c4 to 21d7, the entries use word, except 21ce, which uses value. 21d8 returns
			// to value.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21c4",
				command = 0,
				mode = 0,
				rawcommand = "21c4",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21c5",
				command = 0,
				mode = 0,
				rawcommand = "21c5",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21c6",
				command = 0,
				mode = 0,
				rawcommand = "21c6",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21c7",
				command = 0,
				mode = 0,
				rawcommand = "21c7",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21cb",
				command = 0,
				mode = 0,
				rawcommand = "21cb",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21cc",
				command = 0,
				mode = 0,
				rawcommand = "21cc",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21ce",
				command = 0,
				mode = 0,
				rawcommand = "21ce",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21cf",
				command = 0,
				mode = 0,
				rawcommand = "21cf",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21d0",
				command = 0,
				mode = 0,
				rawcommand = "21d0",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21d1",
				command = 0,
				mode = 0,
				rawcommand = "21d1",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21d2",
				command = 0,
				mode = 0,
				rawcommand = "21d2",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21d3",
				command = 0,
				mode = 0,
				rawcommand = "21d3",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21d4",
				command = 0,
				mode = 0,
				rawcommand = "21d4",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21d5",
				command = 0,
				mode = 0,
				rawcommand = "21d5",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21d6",
				command = 0,
				mode = 0,
				rawcommand = "21d6",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21d7",
				command = 0,
				mode = 0,
				rawcommand = "21d7",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21d8",
				command = 0,
				mode = 0,
				rawcommand = "21d8",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Uses units "degree" and offset 0, while IntakeAirTemp and CoolantTemp use "celsius"
			// and -40.0.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "EngineOilTemp",
				command = 0,
				mode = 0,
				rawcommand = "21d9",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "degree", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// First of five torque entries, 21da to 21de. All five have factor 0.1, units "Nm",
			// numeric ids and Russian short and long labels.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21da",
				command = 0,
				mode = 0,
				rawcommand = "21da",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Сред момент доступный", "Средний момент мотора доступный", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Nm", 
				word = " 0.1 ",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21db",
				command = 0,
				mode = 0,
				rawcommand = "21db",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Сред момент  запрашиваемый", "Средний момент мотора запрашиваемый", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Nm", 
				word = " 0.1 ",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21dc",
				command = 0,
				mode = 0,
				rawcommand = "21dc",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Потенциальный сред момент", "Потенциальный средний момент двигателя", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Nm", 
				word = " 0.1 ",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21dd",
				command = 0,
				mode = 0,
				rawcommand = "21dd",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Мин требуемый момент двиг", "Минимальный требуемый момент двигателя", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Nm", 
				word = " 0.1 ",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21de",
				command = 0,
				mode = 0,
				rawcommand = "21de",
				langs =  new Dictionary<String, String[]> {
					{ "ru", new String[]{"Момент сопротив дв", "Момент сопротивления двигателя", null} }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "Nm", 
				word = " 0.1 ",
				scale = 0.1,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Factor 0.00215 with units "lphour". A named sensor without a label of its own, using
			// the empty-key langs with null text.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "LitersPerHour",
				command = 0,
				mode = 0,
				rawcommand = "21df",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "lphour", 
				word = " 0.00215 ",
				scale = 0.00215,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21e0",
				command = 0,
				mode = 0,
				rawcommand = "21e0",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// A word-based entry without a label, between the value-based 21e0 and 21e3.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21e2",
				command = 0,
				mode = 0,
				rawcommand = "21e2",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				word = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// The last element in the list, value-based, so its sensor is the last one Activate
			// registers.
			voltageSensor = new ECUXMLParameterElement()
			{
				id = "21e3",
				command = 0,
				mode = 0,
				rawcommand = "21e3",
				langs =  new Dictionary<String, String[]> {
					{ "", new String[3] }
				}, 
				replyoffset = 0,
				text_len = 0,
				command_length = -1,
				units = "", 
				value = " 1 ",
				scale = 1.0,
				offset = 0,
				bit = -1,
				bitwidth = -1
			};
			
			voltageSensorsList.Add(voltageSensor);
			
			// Returns the list that Activate iterates. Each call yields a new list with new
			// element objects, so CreateSensor filling in a missing langs during one call does not
			// carry over to the next.
			return voltageSensorsList;
		}
	}
}
