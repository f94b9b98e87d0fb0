/*
 * Registers a fixed table of diagnostic parameters for one control unit into a SensorRegistry. The
 * constructor sets the namespace, the request header strings and the description on the base
 * provider. Activate then takes the table from GetAllParameterElements, turns each entry into a
 * sensor through the base class's CreateSensor, adds it to the registry and registers one locale
 * per language entry. The table has three layers: request entries send a raw command, derived
 * entries pick one reply index with an eval expression through basenamedata, and named readings
 * take a derived value through basename and set bit and bitwidth on it. Activate may succeed only
 * once per instance.
 */
namespace jalvetra
{
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;

    using Java.IO;
    using Java.Nio;
    using Hoho.Android.UsbSerial.Driver;

#pragma warning disable 1591


    /// <summary>
    /// The single-activation rule rests on an instance field, so it holds per provider object; a
    /// second instance can register the same table again.
    /// </summary>
    public class Renault_20_10466_74D_76DSensorProvider : BaseECUXMLSensorProvider
    {

        /// <summary>
        /// Public constant holding the .ecuxml name of this parameter table; callers can read it
        /// without creating a provider.
        /// </summary>
        public const string NAME = "Renault_20_10466_74D_76D.ecuxml";
        /// <summary>
        /// Becomes true only after Activate has gone through the whole table. If CreateSensor or
        /// the registry throws partway, the flag stays false, so a later call runs the full loop
        /// again over sensors that were already added.
        /// </summary>
        private bool isInitialized;

        public Renault_20_10466_74D_76DSensorProvider()
        {
            // The same string is given as milgroup on the 20.2.MIL entry below, so a change here
            // should be made there too.
            Namespace = "Renault_20_10466";

            // StandardHeader holds four semicolon-separated items and OBD2Header three; this class
            // only stores them on the base provider and never reads them.
            StandardHeader = "ATSH74D; ATCRA76D; ATFCSH74D; 10C0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";

            // The ru description is an empty string, so only the en key carries text.
            Description = new Dictionary<string, string> { { "en", "Renault UPC 10466" }, { "ru", "" } };

        }

        /// <summary>
        /// Builds the table, then registers sensors in table order. Entries that CreateSensor
        /// cannot build are logged and skipped rather than failing the call, so one bad entry does
        /// not block the rest.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Guard against a second activation of this instance; it throws before the registry is
            // touched, so nothing is added twice by a repeated call that reaches this line.
            if (this.isInitialized)
                throw new Exception("Can't do double init");

            // A fresh list is built on each call, so entries changed by CreateSensor or the
            // registry do not carry over to another provider.
            List<ECUXMLParameterElement> elements = GetAllParameterElements();

            foreach (var element in elements)
            {
                // CreateSensor comes from the base class and receives the registry as well as the
                // element, so it can look up other sensors there when building this one.
                var sensor = CreateSensor(element, registry);
                if (sensor != null) 
                {
                    // The sensor is added before its locales, since AddLocale is given the sensor
                    // object itself.
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> entry in element.langs) 
                    {
                        // The array order and the argument order differ: index 2 goes first, then
                        // 0, then 1. For REVERSE_GEAR_ENGAGED the "" entry {"REVERSE GEAR
                        // ENGAGED", null, null} becomes AddLocale(sensor, "", null, "REVERSE GEAR
                        // ENGAGED", null). Entries whose arrays are all null still get a locale
                        // call, with three null texts.
                        registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else
                {
                    // Only the id is logged; the element gets no sensor and no locales, and the
                    // loop goes on with the next entry.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            // Set after the loop, so the flag means every entry has been processed, not merely
            // that activation began.
            this.isInitialized = true;

        }

        /// <summary>
        /// Builds the table in a fixed order. Every entry sets command 0, mode 0, replyoffset 0,
        /// text_len 0, scale 1 and offset 0; command_length is 2 on the Core_20_ request entries
        /// and -1 on the rest. Ids are not unique: Core_20_2104 is added four times with identical
        /// settings, and Activate hands each occurrence to CreateSensor and registry.Add
        /// separately.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
			List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();
            // One variable is reused, but each block assigns a new object, so adding an entry
            // never alters the ones already in the list.
            ECUXMLParameterElement parameter = null;
			
			// RenaultGroup sets no rawcommand, eval, basename or langs, only the shared defaults.
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "RenaultGroup";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			// The 20.1 and 20.2 entries come in pairs, ClearDTC and MIL, and each pair uses its
			// own rawcommand strings.
			parameter.id = "20.1.ClearDTC";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.rawcommand = "14FF00";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "20.1.MIL";
			parameter.command = 0;
			parameter.mode = 0;
			// clazz is set on the two MIL entries only, with a namespace-qualified name here and a
			// bare name on 20.2.MIL.
			parameter.clazz = "jalvetra.MILSensor";
			parameter.rawcommand = "17FF00";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "20.2.ClearDTC";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.rawcommand = "14FFFFFF";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "20.2.MIL";
			parameter.command = 0;
			parameter.mode = 0;
			// Unlike 20.1.MIL, this entry also carries milgroup, whose value equals the Namespace
			// set in the constructor.
			parameter.clazz = "RenaultMILSensor";
			parameter.rawcommand = "1902AF";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.milgroup = "Renault_20_10466"; 
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			// This entry comes before Core_20_2107, the request it names as data source, so the
			// list does not follow dependency order.
			parameter.id = "ParameterCore_20_2107_0";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basenamedata = "Core_20_2107";
			// Scales one reply index and shifts it: if get(0) returns 40, the result is
			// 0.0625*40+10 = 12.5.
			parameter.eval = "0.0625*get(0)+10";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "Battery_voltage_after_rest";
			parameter.command = 0;
			parameter.mode = 0;
			// This element reads the computed voltage through basename, not the raw reply. No bit
			// selection is applied on top of that value.
			parameter.basename = "ParameterCore_20_2107_0";
			// Each langs array holds three texts; index 0 is the readable name, and the "" key is
			// the entry used when no language is chosen.
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"Battery voltage after rest", null, null} }
			            , { "ru", new[]{"Напряжение аккум батареи после перерыва", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.units = "volts";
			// Every entry that reads through basename sets value "1", while the raw request
			// entries set "2" and the eval entries leave it unset.
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "UPC_ControlModuleVoltage";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basenamedata = "Core_20_2104";
			// Reads index 2 of the Core_20_2104 reply: a value of 200 gives 0.0625*200 = 12.5.
			parameter.eval = "0.0625*get(2)";
			// All three texts are null, so Activate still registers a locale for this sensor, but
			// with no name.
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new string[]{null, null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.units = "volts";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "Alternator_load";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basenamedata = "Core_20_2104";
			// 0.390625 equals 100/256, so a reply value of 128 gives 50 and 255 gives 99.609375.
			parameter.eval = "0.390625*get(3)";
			// Only the ru entry fills index 1, so AddLocale receives a non-null fifth argument for
			// that language alone.
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"Alternator load", null, null} }
			            , { "ru", new[]{"Заряд от генератора", "Ne tenir compte de ce paramètre que moteur tournant.", null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.units = "percent";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "Core_20_2107";
			parameter.command = 0;
			parameter.mode = 0;
			// Raw request entries carry rawcommand, command_length 2 and value "2"; the derived
			// entries below read their replies through basenamedata.
			parameter.rawcommand = "2107";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = 2;
			// No eval, basename or langs here; this entry only defines the request whose reply
			// other entries index into.
			parameter.value = "2";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			// First of four Core_20_2104 entries in the table; the later ones sit just before the
			// derived entry that reads them and repeat these settings.
			parameter.id = "Core_20_2104";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.rawcommand = "2104";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = 2;
			parameter.value = "2";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			// Request for the reply that StatusCore_20_2102_0 reads at index 0.
			parameter.id = "Core_20_2102";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.rawcommand = "2102";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = 2;
			parameter.value = "2";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "StatusCore_20_2102_0";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basenamedata = "Core_20_2102";
			// get(0) with no scaling passes one reply index through unchanged; five named readings
			// below use this value, each with its own bit setting.
			parameter.eval = "get(0)";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new string[]{null, null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "REVERSE_GEAR_ENGAGED";
			parameter.command = 0;
			parameter.mode = 0;
			// Reads the StatusCore_20_2102_0 value and applies bit 3 with bitwidth 2 on top of it.
			parameter.basename = "StatusCore_20_2102_0";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"REVERSE GEAR ENGAGED", null, null} }
			            , { "ru", new[]{"ВКЛЮЧЕН ЗАДНИЙ ХОД", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = 3;
			parameter.bitwidth = 2;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "OIL_PRESSURE_SWITCH";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basename = "StatusCore_20_2102_0";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"OIL PRESSURE SWITCH", null, null} }
			            , { "ru", new[]{"КОНТАКТ ДАВЛЕНИЯ МАСЛА", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			// bit is set here but bitwidth is left at -1, unlike the entry above.
			parameter.bit = 7;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "Core_20_2108";
			parameter.command = 0;
			parameter.mode = 0;
			// Request for the reply that StatusCore_20_2108_1 reads.
			parameter.rawcommand = "2108";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = 2;
			parameter.value = "2";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "StatusCore_20_2108_1";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basenamedata = "Core_20_2108";
			// Picks index 1 of the Core_20_2108 reply; ALTERNATOR_THERMAL_FAULT is its only
			// reader.
			parameter.eval = "get(1)";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new string[]{null, null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "ALTERNATOR_THERMAL_FAULT";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basename = "StatusCore_20_2108_1";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"ALTERNATOR THERMAL FAULT", null, null} }
			            , { "ru", new[]{"ТЕПЛОВАЯ НЕИСПРАВНОСТЬ ГЕНЕРАТОРА", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			// Uses bit 5 with bitwidth 3, the widest bitwidth paired with a bit in this table.
			parameter.bit = 5;
			parameter.bitwidth = 3;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			// Second Core_20_2104 entry, the same as the one above.
			parameter.id = "Core_20_2104";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.rawcommand = "2104";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = 2;
			parameter.value = "2";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "StatusCore_20_2104_1";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basenamedata = "Core_20_2104";
			// Index 1 of the same reply whose indices 2 and 3 feed UPC_ControlModuleVoltage and
			// Alternator_load.
			parameter.eval = "get(1)";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new string[]{null, null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "FRONT_WIPER_PROTECTION";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basename = "StatusCore_20_2104_1";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"FRONT WIPER PROTECTION", null, null} }
			            , { "ru", new[]{"ЗАЩИТА ПЕРЕДНЕГО СТЕКЛООЧИСТИТЕЛЯ", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			// Bit 1 with bitwidth 2, the same pair MANUAL_GEARBOX_GEAR_LEVER_POSITION uses on
			// another base.
			parameter.bit = 1;
			parameter.bitwidth = 2;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			// The id begins with a plus sign and is written as it stands; it reads the
			// StatusCore_20_2102_0 base defined earlier in the list.
			parameter.id = "+_12_V_AFTER_IGNITION_RELAY_CONTROL";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basename = "StatusCore_20_2102_0";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"+ 12 V AFTER IGNITION RELAY CONTROL", null, null} }
			            , { "ru", new[]{"УПРАВЛЕНИЕ РЕЛЕ + 12 В ПОСЛЕ ЗАМКА ЗАЖИГ", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = 5;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			// Third Core_20_2104 entry, the same as the earlier ones.
			parameter.id = "Core_20_2104";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.rawcommand = "2104";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = 2;
			parameter.value = "2";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "StatusCore_20_2104_5";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basenamedata = "Core_20_2104";
			// Index 5 of the Core_20_2104 reply; the two fan readings below both take it as their
			// base.
			parameter.eval = "get(5)";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new string[]{null, null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "ENGINE_FAN_HIGH_SPEED_RELAY_CONTROL";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basename = "StatusCore_20_2104_5";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"ENGINE FAN HIGH SPEED RELAY CONTROL", null, null} }
			            , { "ru", new[]{"УПР РЕЛЕ БОЛЬШ СКОР ЭЛ/ВЕНТ СИСТ ОХЛ ДВИГ", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			// Bit 5 with bitwidth 2 on the StatusCore_20_2104_5 value.
			parameter.bit = 5;
			parameter.bitwidth = 2;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "LOW_SPEED_FAN_RELAY_CONTROL";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basename = "StatusCore_20_2104_5";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"LOW SPEED FAN RELAY CONTROL", null, null} }
			            , { "ru", new[]{"КОМАНДА РЕЛЕ ДВИГ. ЭЛ. ВЕНТ., НИЗК. СКОР.", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = 5;
			parameter.bitwidth = 2;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "WINDSCREEN_WIPER_PARKED_POSITION";
			parameter.command = 0;
			parameter.mode = 0;
			// Another reader of StatusCore_20_2102_0, this one using bit 6 alone.
			parameter.basename = "StatusCore_20_2102_0";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"WINDSCREEN WIPER PARKED POSITION", null, null} }
			            , { "ru", new[]{"ПОЛОЖ. ОСТ. ПРЕР. РЕЖ. СТЕКЛООЧ. ВЕТР. СТ", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = 6;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "MANUAL_GEARBOX_GEAR_LEVER_POSITION";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basename = "StatusCore_20_2102_0";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"MANUAL GEARBOX GEAR LEVER POSITION", null, null} }
			            , { "ru", new[]{"ПОЛОЖЕНИЕ РЫЧАГА ПЕРЕКЛЮЧЕНИЯ ПЕРЕДАЧ", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			// Bit 1 with bitwidth 2 on the StatusCore_20_2102_0 value.
			parameter.bit = 1;
			parameter.bitwidth = 2;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "Core_20_2105";
			parameter.command = 0;
			parameter.mode = 0;
			// Request for the reply StatusCore_20_2105_0 reads; no other entry uses it.
			parameter.rawcommand = "2105";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = 2;
			parameter.value = "2";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "StatusCore_20_2105_0";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basenamedata = "Core_20_2105";
			// Index 0 of the Core_20_2105 reply, passed through unscaled.
			parameter.eval = "get(0)";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new string[]{null, null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "UCH_REQUEST_TO_INJECTION_OR_UPC";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basename = "StatusCore_20_2105_0";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"UCH REQUEST TO INJECTION OR UPC", null, null} }
			            , { "ru", new[]{"ЗАПРОС ОТ БУС К СИСТ. ВПРЫСКА ИЛИ БЗК", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			// Bit 6 with bitwidth 2 on the StatusCore_20_2105_0 value.
			parameter.bit = 6;
			parameter.bitwidth = 2;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			// Fourth Core_20_2104 entry, the same as the earlier ones.
			parameter.id = "Core_20_2104";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.rawcommand = "2104";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = 2;
			parameter.value = "2";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "StatusCore_20_2104_6";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basenamedata = "Core_20_2104";
			// Index 6 of the Core_20_2104 reply, the highest index any entry takes from that
			// request.
			parameter.eval = "get(6)";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new string[]{null, null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "ALTERNATOR_TYPE";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basename = "StatusCore_20_2104_6";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"ALTERNATOR TYPE", null, null} }
			            , { "ru", new[]{"ТИП ГЕНЕРАТОРА ПЕР. ТОКА", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			// The only named reading that sets bitwidth while leaving bit at -1.
			parameter.bit = -1;
			parameter.bitwidth = 4;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "Core_20_2101";
			parameter.command = 0;
			parameter.mode = 0;
			// Request for the reply that StatusCore_20_2101_11 reads.
			parameter.rawcommand = "2101";
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = 2;
			parameter.value = "2";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "StatusCore_20_2101_11";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basenamedata = "Core_20_2101";
			// get(11) is the highest reply index used anywhere in this table.
			parameter.eval = "get(11)";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new string[]{null, null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = -1;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "GEARBOX_TYPE";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basename = "StatusCore_20_2101_11";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"GEARBOX TYPE", null, null} }
			            , { "ru", new[]{"ТИП КОРОБКИ ПЕРЕДАЧ", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			// GEARBOX_TYPE, FRONT_FOG_LIGHTS and HEADLAMP_WASHERS share this base and differ only
			// in bit: 4, 5 and 6, each with bitwidth -1.
			parameter.bit = 4;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "FRONT_FOG_LIGHTS";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basename = "StatusCore_20_2101_11";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"FRONT FOG LIGHTS", null, null} }
			            , { "ru", new[]{"ПЕРЕДНИЕ ПРОТИВОТУМАННЫЕ ФАРЫ", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = 5;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			parameter = new ECUXMLParameterElement(); 
			parameter.id = "HEADLAMP_WASHERS";
			parameter.command = 0;
			parameter.mode = 0;
			parameter.basename = "StatusCore_20_2101_11";
			parameter.langs = new Dictionary<string, string[]>() {
			            { "", new[]{"HEADLAMP WASHERS", null, null} }
			            , { "ru", new[]{"ОМЫВАТЕЛИ ФАР", null, null} }
			            };
			parameter.replyoffset = 0;
			parameter.text_len = 0;
			parameter.command_length = -1;
			parameter.value = "1";
			parameter.scale = 1;
			parameter.offset = 0;
			parameter.bit = 6;
			parameter.bitwidth = -1;
			elements.Add(parameter);
			
			
			// The list is returned in construction order, including the repeated Core_20_2104
			// entries, and Activate walks it in that same order.
			return elements;
        }
    }    
#pragma warning restore 1591
    
}
