/*
 * Turns a hard-coded table of parameter elements into registered sensors for one diagnostic unit.
 * The constructor sets the unit's Namespace, two AT header strings and a two-language description.
 * Activate builds the table with GetAllParameterElements, passes each element to CreateSensor,
 * adds each non-null sensor to the registry and follows it with a locale row per language key.
 * Elements refer to each other by id string: request entries carry a rawcommand, value entries
 * name a request through basenamedata and carry an eval expression, and flag entries name a value
 * entry through basename and give a bit. Activate may run once per instance.
 */
using System;
using System.Collections.Generic;
using Android.Content.Res;

namespace jalvetra
{
    /// <summary>
    /// Everything specific to this unit lives here: the header strings and description set in the
    /// constructor, and the table returned by GetAllParameterElements. CreateSensor, Logger and the
    /// properties being assigned come from outside this class, so their behaviour is fixed
    /// elsewhere and is only called from here.
    /// </summary>
    public class Renault_01_10232_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant holding a file name with the .ecuxml extension; its stem is the class
        /// name without the SensorProvider suffix, and the Namespace set in the constructor is that
        /// stem cut before _7E0.
        /// </summary>
        public const string NAME = "Renault_01_10232_7E0_7E8.ecuxml";

        /// <summary>
        /// Set to true only as the last statement of Activate, after every element has gone through
        /// the loop. A call that throws partway, whether from GetAllParameterElements,
        /// CreateSensor, registry.Add or AddLocale, leaves it false, so the guard at the top of
        /// Activate does not fire on the next call in that case.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets only inherited state; no sensor exists until Activate runs, and constructing the
        /// object sends nothing and builds no table.
        /// </summary>
        public Renault_01_10232_7E0_7E8SensorProvider() {
            Namespace = "Renault_01_10232";
            // ATSH7E0 sets the header of outgoing requests to 7E0, ATCRA7E8 limits received frames
            // to address 7E8 and ATFCSH7E0 sets the flow-control header to 7E0, matching the
            // 7E0_7E8 in the class name. Items are separated by semicolons and a space; this
            // string ends with an extra 10C0 item that OBD2Header on the next line does not have,
            // so the two differ only by that last request.
            StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Keyed by language code, en and ru, whereas the langs tables of the elements below
            // use an empty-string key for their English text and ru for Russian, so the two kinds
            // of table do not share the same key for English.
            Description = new Dictionary<string, string>() {
                { "en", "Renault INJECTION 10232" },
                { "ru", "Меган MV - Тоталь, Система управления (Siemens SID 206)" }
            };
        }

        /// <summary>
        /// Builds a new table on each call, creates and registers sensors in table order, and adds
        /// the locale rows of a sensor right after the sensor itself, so every sensor is already in
        /// the registry when its first AddLocale call is made. A second call on the same instance
        /// throws instead of registering again.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // The flag is set only after the loop completes, so a second call after a completed
            // activation throws here before the table is built or the registry is touched; the
            // message text is the only information the exception carries.
            if (isInitialized) throw new Exception("Can't do double init");
            // Nothing caches this list; each call of GetAllParameterElements returns new element
            // objects, so changes made to elements during one activation do not carry over.
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (var el in sensors)
            {
                // CreateSensor receives the registry along with the element. A null return is the
                // only failure case handled inside the loop; an exception from CreateSensor leaves
                // Activate at once, with the sensors created so far already added and
                // isInitialized still false.
                CoreSensor cs = CreateSensor(el, registry);
                if (cs != null)
                {
                    // Adding the sensor before its locale loop keeps the order sensor first, then
                    // locales, which every iteration follows.
                    registry.Add(cs);
                    // One AddLocale call per key of langs: two calls for Refrigerant_pressure,
                    // whose keys are the empty string and ru, and one call for
                    // ControlModuleVoltage, whose only key is the empty string with all three
                    // strings null.
                    foreach (KeyValuePair<String, String[]> entry in el.langs)
                    {
                        // The array is passed in a different order from its layout: index 2 first,
                        // then 0, then 1. In this table index 0 holds the display text, index 1 a
                        // longer note (MOTOR, IMPACT_DETECTED and ACC_PEDAL_DETECTION_BLOCKED fill
                        // it in their ru rows) and index 2 is null in every row, so a new row
                        // keeps that layout or the strings land in the wrong arguments.
                        registry.AddLocale(cs, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else
                {
                    // The element is skipped with one log line and no locale rows are added for
                    // it; the loop goes on with the next element, so one element that yields no
                    // sensor does not stop the rest from being registered.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            // Reached only when every element has been processed without an exception escaping the
            // loop.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the table in one straight pass with no branches and returns it in declaration
        /// order, which is also the order Activate registers sensors in. Every element sets command
        /// and mode to 0, replyoffset and text_len to 0, scale 1 and offset 0; the fields that vary
        /// are rawcommand with command_length, basenamedata with eval, basename with bit and
        /// bitwidth, langs, units, value, clazz and milgroup.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {

            List<ECUXMLParameterElement> parameters = new List<ECUXMLParameterElement>();

// Sets only the fields every element shares, with no rawcommand, eval, basename or langs; what
// CreateSensor makes of such an element is decided outside this class.
parameters.Add(new ECUXMLParameterElement() {
    id = "RenaultGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// The first four entries come in two pairs, 01.1 and 01.2, each pair holding a ClearDTC entry and
// a MIL entry. Their rawcommand strings are three or four bytes long (six or eight hex digits) and
// they keep command_length -1, unlike the two-byte data requests near the end of the list, which
// set command_length 2.
parameters.Add(new ECUXMLParameterElement() {
    id = "01.1.ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Only two elements in the table set clazz, this one and 01.2.MIL; this one sets no milgroup, so
// it carries no link to the unit's Namespace.
parameters.Add(new ECUXMLParameterElement() {
    id = "01.1.MIL", command = 0, mode = 0, clazz = "jalvetra.MILSensor", rawcommand = "17FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Same role as 01.1.ClearDTC but with a four-byte request of eight hex digits instead of three
// bytes.
parameters.Add(new ECUXMLParameterElement() {
    id = "01.2.ClearDTC", command = 0, mode = 0, rawcommand = "14FFFFFF", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// milgroup ties the codes read here to this unit's Namespace, "Renault_01_10232"; the two strings
// must match. clazz is given by its short name here, while the 01.1 entry gives it with the jalvetra.
// prefix.
parameters.Add(new ECUXMLParameterElement() {
    id = "01.2.MIL", command = 0, mode = 0, clazz = "RenaultMILSensor", rawcommand = "1902AF", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "Renault_01_10232", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Value entries like this one name their request through basenamedata, here Core_01_21C1 near the
// end of the list, and turn bytes of it into a number with eval. (51*get(9))/510 reduces to
// get(9)/10, so a byte of 120 at index 9 gives 12.0 bar and 255 gives 25.5.
parameters.Add(new ECUXMLParameterElement() {
    id = "Refrigerant_pressure", command = 0, mode = 0, basenamedata = "Core_01_21C1", eval = "(1.0*(51*get(9)))/510", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Refrigerant pressure", null, null }}, { "ru", new String[]{ "Давление хладагента", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "bar", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Offset conversion: a value of 90 at index 10 gives 90 - 50 = 40 celsius, and 0 gives -50; the
// English and Russian names sit at index 0 of their arrays.
parameters.Add(new ECUXMLParameterElement() {
    id = "Fuel_temperature", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "get(10)-50", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Fuel temperature", null, null }}, { "ru", new String[]{ "Температура топлива", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Rows whose only langs key is the empty string with three nulls pass nulls to AddLocale.
// 28.8*get(13)/255: a byte of 120 gives 3456/255, about 13.55 volts, and 255 gives exactly 28.8.
parameters.Add(new ECUXMLParameterElement() {
    id = "ControlModuleVoltage", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "(1.0*(28.8*get(13)))/255", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Full scale is 1023: a word of 1023 gives 100 percent and 512 about 50.05.
// Pedal_position_(track_1) uses the same word index 2 and the same formula, but reads it from
// Core_01_21A2 instead of Core_01_21A0.
parameters.Add(new ECUXMLParameterElement() {
    id = "PedalPosition", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "(1.0*(100*get_word(2)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 655.35/65535 is exactly 1/100, so a word of 5000 gives 50.00 kph and the top word value 65535
// gives 655.35.
parameters.Add(new ECUXMLParameterElement() {
    id = "Speed", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "(1.0*(655.35*get_word(39)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Same -50 offset as Fuel_temperature, applied to byte 0 of the Core_01_21A1 request: a byte of
// 140 gives 90 celsius.
parameters.Add(new ECUXMLParameterElement() {
    id = "CoolantTemp", command = 0, mode = 0, basenamedata = "Core_01_21A1", eval = "get(0)-50", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 5434*word/65535: a word of 12060 gives about 1000 mbar and 65535 gives 5434. This reads word 13
// of Core_01_21A1; BoostPressure and the inlet and boost sensor voltages read word 13 of a
// different request, Core_01_21A2.
parameters.Add(new ECUXMLParameterElement() {
    id = "BaroPressure", command = 0, mode = 0, basenamedata = "Core_01_21A1", eval = "(1.0*(5434*get_word(13)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mbar", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 8160/8160 is 1, so the word passes through unchanged: a word of 850 gives 850 rpm.
// Idle_speed_reference follows the same pattern with 6375/6375.
parameters.Add(new ECUXMLParameterElement() {
    id = "RPM", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "(1.0*(8160*get_word(35)))/8160", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Track 1 and track 2 differ only in word index, 2 and 4, both from Core_01_21A2 and both on the
// 1023 full scale; the potentiometer voltages of the same two tracks come from words 35 and 37 of
// that request.
parameters.Add(new ECUXMLParameterElement() {
    id = "Pedal_position_(track_1)", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(100*get_word(2)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Pedal position (track 1)", null, null }}, { "ru", new String[]{ "Положение педали (полоса 1)", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Pedal_position_(track_2)", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(100*get_word(4)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Pedal position (track 2)", null, null }}, { "ru", new String[]{ "Положение педали (полоса 2)", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 5*word/1023: a word of 512 gives about 2.50 volts and 1023 gives 5.00. Track 2 below reads word
// 37 with the same formula.
parameters.Add(new ECUXMLParameterElement() {
    id = "Pedal_potentiometer_track_1_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(35)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Pedal potentiometer track 1 voltage", null, null }}, { "ru", new String[]{ "Напряжение полосы 1 потенциометра педали", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Pedal_potentiometer_track_2_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(37)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Pedal potentiometer track 2 voltage", null, null }}, { "ru", new String[]{ "Напряжение полосы 2 потенциометра педали", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 2000*word/65535: a word of 32768 gives about 1000.02 bar and 65535 gives 2000.
// Rail_pressure_setting applies the same scale to word 16 of this request, and
// Linearised_rail_pressure to word 40 of Core_01_21A4.
parameters.Add(new ECUXMLParameterElement() {
    id = "Rail_pressure", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "(1.0*(2000*get_word(14)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Rail pressure", null, null }}, { "ru", new String[]{ "Давление в топливной магистрали", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "bar", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 1389*word/65535: a word of 23593 gives about 500 mgpc. Air_flow_demand scales word 23 of the
// same Core_01_21A5 request the same way.
parameters.Add(new ECUXMLParameterElement() {
    id = "MAF", command = 0, mode = 0, basenamedata = "Core_01_21A5", eval = "(1.0*(1389*get_word(21)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mgpc", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Air_flow_demand", command = 0, mode = 0, basenamedata = "Core_01_21A5", eval = "(1.0*(1389*get_word(23)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Air flow demand", null, null }}, { "ru", new String[]{ "Запрос расхода воздуха", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mgpc", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Same -50 offset as the other temperatures, taken from byte 26 of Core_01_21A0: a byte of 75
// gives 25 celsius.
parameters.Add(new ECUXMLParameterElement() {
    id = "IntakeAirTemp", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "get(26)-50", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Millivolt form of the 1023-based scale, 5000*word/1023: a word of 1023 gives 5000 mV and 205
// gives about 1002 mV. The three EGR offset rows further down use this same millivolt scale on
// words 31 and 33.
parameters.Add(new ECUXMLParameterElement() {
    id = "Egr_valve_position_sensor_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A5", eval = "(1.0*(5000*get_word(15)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Egr valve position sensor voltage", null, null }}, { "ru", new String[]{ "Напряж. датч. положения клапана рог", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mV", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Same 5434/65535 scale as BaroPressure, applied to word 31 of Core_01_21A0; a word of 6030 gives
// about 500 mbar.
parameters.Add(new ECUXMLParameterElement() {
    id = "Particle_filter_pressure_diff", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "(1.0*(5434*get_word(31)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Particle filter pressure diff.", null, null }}, { "ru", new String[]{ "Дифференциальное давление противосажевый фильтр", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mbar", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 1023.97*word/65535: a word of 32768 gives about 512.0 celsius and 65535 gives 1023.97. The
// downstream row below uses word 29 with the same scale.
parameters.Add(new ECUXMLParameterElement() {
    id = "Temp_upstream_of_particle_filter", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "(1.0*(1023.97*get_word(27)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Temp. upstream of particle filter", null, null }}, { "ru", new String[]{ "Температура на входе противосаж. фильтра", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Temp_downstream_of_particle_filter", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "(1.0*(1023.97*get_word(29)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Temp. downstream of particle filter", null, null }}, { "ru", new String[]{ "Темпер. на выходе противосаж. фильтра", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// The Core_01_21A2 voltage rows mostly share 5*word/1023 and differ in word index: 0 here, then
// 11, 29, 21, 19, 9, 15 and 27 in the rows below. The inlet, rail and boost pressure sensor
// voltages divide by 65535 instead, and the injector condenser voltage uses a larger factor.
parameters.Add(new ECUXMLParameterElement() {
    id = "Refrigerant_fluid_sensor_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(0)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Refrigerant fluid sensor voltage", null, null }}, { "ru", new String[]{ "Напряжение датчика охлаждающей жидкости", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Word 11 of Core_01_21A2 on the 5-volt, 1023-count scale: a word of 1023 gives 5.00 volts and 614
// about 3.00.
parameters.Add(new ECUXMLParameterElement() {
    id = "Air_flowmeter_supply_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(11)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Air flowmeter supply voltage", null, null }}, { "ru", new String[]{ "Напряж. пит. расходомера воздуха", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Coolant_temperature_sensor_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(29)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Coolant temperature sensor voltage", null, null }}, { "ru", new String[]{ "Напряжение датчика темп. воды", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Oxygen_b1s2 reads word 21 and Oxygen_b1s1 word 19 of Core_01_21A2, listed in that order, both on
// the 5*word/1023 scale.
parameters.Add(new ECUXMLParameterElement() {
    id = "Oxygen_b1s2", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(21)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Oxygen_b1s1", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(19)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Fuel_temperature_sensor_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(9)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Fuel temperature sensor voltage", null, null }}, { "ru", new String[]{ "Напряжение датчика темп. топлива", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Divides by 65535 rather than 1023: a word of 32768 gives about 2.50 volts.
// Boost_pressure_sensor_voltage reads the same word 13 with the same formula, and BoostPressure
// builds its mbar value on this voltage.
parameters.Add(new ECUXMLParameterElement() {
    id = "Inlet_pressure_sensor_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(13)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Inlet pressure sensor voltage", null, null }}, { "ru", new String[]{ "Напряжение датчика давления впуска", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Air_temperature_sensor_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(15)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Air temperature sensor voltage", null, null }}, { "ru", new String[]{ "Напряжение датчика темп. воздуха", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Also divided by 65535: a word of 65535 at index 7 gives 5.00 volts and 13107 gives 1.00.
parameters.Add(new ECUXMLParameterElement() {
    id = "Rail_pressure_sensor_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(7)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Rail pressure sensor voltage", null, null }}, { "ru", new String[]{ "Напряж. датчика давления в топл. коллект.", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 96.320549*word/1023: a word of 1023 gives about 96.32 volts and 512 about 48.21.
parameters.Add(new ECUXMLParameterElement() {
    id = "Injector_control_condenser_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(96.320549*get_word(17)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Injector control condenser voltage", null, null }}, { "ru", new String[]{ "Напр. конденсат. управл. инжекторами", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Atmospheric_pressure_sensor_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(27)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Atmospheric pressure sensor voltage", null, null }}, { "ru", new String[]{ "Напряжение датчика атмосф. давл.", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Two steps inside one expression: the inner 5*word/65535 is the same voltage as
// Inlet_pressure_sensor_voltage, then 658.89*v - 63.556. A word of 26214 gives v = 2.0 and about
// 1254.2 mbar; a word of 0 gives -63.556, so low readings come out negative.
parameters.Add(new ECUXMLParameterElement() {
    id = "BoostPressure", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "658.89*(1.0*((5*get_word(13)))/65535)-63.556", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mbar", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Same 2000/65535 scale as Rail_pressure, two word indices further on at 16; a word of 49152 gives
// about 1500 bar.
parameters.Add(new ECUXMLParameterElement() {
    id = "Rail_pressure_setting", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "(1.0*(2000*get_word(16)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Rail pressure setting", null, null }}, { "ru", new String[]{ "Уставка давления в топливной магистрали", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "bar", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Word 40 of Core_01_21A4 on the same 2000/65535 bar scale as the other rail pressure rows.
parameters.Add(new ECUXMLParameterElement() {
    id = "Linearised_rail_pressure", command = 0, mode = 0, basenamedata = "Core_01_21A4", eval = "(1.0*(2000*get_word(40)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Linearised rail pressure", null, null }}, { "ru", new String[]{ "Линеаризованное давл. в топл. магистрали", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "bar", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 100*word/65535 maps the word onto 0 to 100: 65535 gives 100 km and 32768 about 50.0. Severity 2
// below reads word 6 of the same Core_01_21A7 request with the same formula.
parameters.Add(new ECUXMLParameterElement() {
    id = "Mileometer_warning_lamp_severity_1", command = 0, mode = 0, basenamedata = "Core_01_21A7", eval = "(1.0*(100*get_word(0)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Mileometer warning lamp severity 1", null, null }}, { "ru", new String[]{ "Счетч. пробега км с сигн. лампой опасн. 1", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "km", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Mileometer_warning_lamp_severity_2", command = 0, mode = 0, basenamedata = "Core_01_21A7", eval = "(1.0*(100*get_word(6)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Mileometer warning lamp severity 2", null, null }}, { "ru", new String[]{ "Счетч. пробега км с сигн. лампой опасн. 2", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "km", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Byte 17 of Core_01_21D1 with no scaling at all: a byte of 110 shows as 110 kph.
parameters.Add(new ECUXMLParameterElement() {
    id = "Cruise_control_setting", command = 0, mode = 0, basenamedata = "Core_01_21D1", eval = "get(17)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Cruise control setting", null, null }}, { "ru", new String[]{ "Уставка регулировки скорости", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 262.140015*word/65535: a word of 25000 gives 100.0 mgpc and 65535 gives about 262.14.
parameters.Add(new ECUXMLParameterElement() {
    id = "CycleConsumption", command = 0, mode = 0, basenamedata = "Core_01_21A4", eval = "(1.0*(262.140015*get_word(0)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mgpc", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Plain word divided by 100: 4500 gives 45.00 percent. Unlike the opening reference below, the
// word is used without to_signed_word.
parameters.Add(new ECUXMLParameterElement() {
    id = "Egr_valve_position_recopy", command = 0, mode = 0, basenamedata = "Core_01_21A5", eval = "(1.0*(get_word(17)))/100", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Egr valve position recopy", null, null }}, { "ru", new String[]{ "Копир. положения клапана рог", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// The word goes through to_signed_word before the division by 100, so the result can be negative:
// a to_signed_word result of -500 shows as -5.00 percent.
parameters.Add(new ECUXMLParameterElement() {
    id = "Egr_valve_opening_reference", command = 0, mode = 0, basenamedata = "Core_01_21A5", eval = "(1.0*(to_signed_word(get_word(25))))/100", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Egr valve opening reference", null, null }}, { "ru", new String[]{ "Установка открытия клапана рог", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 2*word/65535 gives a factor from 0 to 2, about 1.0 at word 32768; these four rows set no units.
// They read words 48, 54, 50 and 52 of Core_01_21A4 for cylinders 1 to 4, so cylinder order is not
// word order when adding or moving a row.
parameters.Add(new ECUXMLParameterElement() {
    id = "Fuel_flow_correction_cylinder_n°1", command = 0, mode = 0, basenamedata = "Core_01_21A4", eval = "(1.0*(2*get_word(48)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Fuel flow correction cylinder n°1", null, null }}, { "ru", new String[]{ "Коррекция дебита топлива цилиндра no. 1", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Fuel_flow_correction_for_cylinder_no_2", command = 0, mode = 0, basenamedata = "Core_01_21A4", eval = "(1.0*(2*get_word(54)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Fuel flow correction for cylinder no. 2", null, null }}, { "ru", new String[]{ "Коррекция расхода топлива цилиндра no. 2", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Fuel_flow_correction_for_cylinder_no_3", command = 0, mode = 0, basenamedata = "Core_01_21A4", eval = "(1.0*(2*get_word(50)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Fuel flow correction for cylinder no. 3", null, null }}, { "ru", new String[]{ "Коррекция расхода топлива цилиндра no. 3", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Fuel_flow_correction_cylinder_n°4", command = 0, mode = 0, basenamedata = "Core_01_21A4", eval = "(1.0*(2*get_word(52)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Fuel flow correction cylinder n°4", null, null }}, { "ru", new String[]{ "Коррекция дебита топлива цилиндра no. 4", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 3.25*word/1023: a word of 1023 gives 3.25 A and 315 gives about 1.00 A.
parameters.Add(new ECUXMLParameterElement() {
    id = "Fuel_flow_solenoid_valve_current", command = 0, mode = 0, basenamedata = "Core_01_21A4", eval = "(1.0*(3.25*get_word(38)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Fuel flow solenoid valve current", null, null }}, { "ru", new String[]{ "Ток эл/магн. клап. регулир. подачи топл.", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "A", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Same 5000/1023 millivolt scale as the other EGR voltages; this row reads word 33 and
// Last_egr_valve_offset below reads word 31 of the same Core_01_21A5 request.
parameters.Add(new ECUXMLParameterElement() {
    id = "New_egr_valve_offset", command = 0, mode = 0, basenamedata = "Core_01_21A5", eval = "(1.0*(5000*get_word(33)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "New egr valve offset", null, null }}, { "ru", new String[]{ "Смещение нового клапана рог", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mV", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Last_egr_valve_offset", command = 0, mode = 0, basenamedata = "Core_01_21A5", eval = "(1.0*(5000*get_word(31)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Last egr valve offset", null, null }}, { "ru", new String[]{ "Последнее значение смещения клапана рог", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mV", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Egr_valve_first_offset", command = 0, mode = 0, basenamedata = "Core_01_21A5", eval = "(1.0*(5000*get_word(33)))/1023", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Egr valve first offset", null, null }}, { "ru", new String[]{ "Первое смещение клапана рог", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mV", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Fuel_flow_reference", command = 0, mode = 0, basenamedata = "Core_01_21A4", eval = "(1.0*(262.140015*get_word(0)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Fuel flow reference", null, null }}, { "ru", new String[]{ "Установленное знач. расх. топлива", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mgpc", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Air_flow_reference_for_egr", command = 0, mode = 0, basenamedata = "Core_01_21A5", eval = "(1.0*(1389*get_word(23)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Air flow reference for egr", null, null }}, { "ru", new String[]{ "Установка подачи воздуха в рог", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mgpc", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Boost_pressure_sensor_voltage", command = 0, mode = 0, basenamedata = "Core_01_21A2", eval = "(1.0*(5*get_word(13)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Boost pressure sensor voltage", null, null }}, { "ru", new String[]{ "Напряжение датчика давл. наддува", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Multiplies by 0.01 where Egr_valve_opening_reference divides by 100, which scales the same way:
// a signed value of 2550 gives 25.5 percent and -2550 gives -25.5.
parameters.Add(new ECUXMLParameterElement() {
    id = "Damper_valve_setpoint_position", command = 0, mode = 0, basenamedata = "Core_01_21A1", eval = "0.01*to_signed_word(get_word(7))", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Damper valve setpoint position", null, null }}, { "ru", new String[]{ "Заданное полож. заслонки впуска воздуха", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Three bytes combined most significant first: bytes 1, 134 and 160 at indices 47 to 49 give 65536
// + 34304 + 160 = 100000 km. Last_service and Oil_dilution_information use the same pattern at
// indices 5 to 7 and 50 to 52 of the same Core_01_216A request.
parameters.Add(new ECUXMLParameterElement() {
    id = "Oil_oxidation_information", command = 0, mode = 0, basenamedata = "Core_01_216A", eval = "(get(47)*65536 + get(48)*256 + get(49))", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Oil oxidation information", null, null }}, { "ru", new String[]{ "Информация об окислении масла", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "km", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Last_service", command = 0, mode = 0, basenamedata = "Core_01_216A", eval = "(get(5)*65536 + get(6)*256 + get(7))", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Last service", null, null }}, { "ru", new String[]{ "Последнее общее обслуживание", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "km", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Oil_dilution_information", command = 0, mode = 0, basenamedata = "Core_01_216A", eval = "(get(50)*65536 + get(51)*256 + get(52))", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Oil dilution information", null, null }}, { "ru", new String[]{ "Информация о снижении вязкости  масла", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "km", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 1024*signed/32767 after to_signed_word: a signed word of 3200 gives about 100.0 Nm, 32767 gives
// 1024, and negative words give negative torque.
parameters.Add(new ECUXMLParameterElement() {
    id = "EngineTorqueECU", command = 0, mode = 0, basenamedata = "Core_01_21A3", eval = "(1.0*(1024*to_signed_word(get_word(55))))/32767", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "Nm", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// 6375/6375 is 1, so the word passes through unchanged, as in RPM; this row sets no units.
parameters.Add(new ECUXMLParameterElement() {
    id = "Idle_speed_reference", command = 0, mode = 0, basenamedata = "Core_01_21A1", eval = "(1.0*(6375*get_word(21)))/6375", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Idle speed reference", null, null }}, { "ru", new String[]{ "Установка режима холостого хода", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Same 5434/65535 scale as BaroPressure, on word 2 of Core_01_21A5; a word of 24120 gives about
// 2000 mbar.
parameters.Add(new ECUXMLParameterElement() {
    id = "Boost_pressure_reference_value", command = 0, mode = 0, basenamedata = "Core_01_21A5", eval = "(1.0*(5434*get_word(2)))/65535", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Boost pressure reference value", null, null }}, { "ru", new String[]{ "Установка давления наддува", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, units = "mbar", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// get_dword(0) divided by one million: a value of 2500000000 gives 2500. Core_01_216A is also the
// source of the three-byte km rows above.
parameters.Add(new ECUXMLParameterElement() {
    id = "Number_of_rotation_of_engine", command = 0, mode = 0, basenamedata = "Core_01_216A", eval = "(1.0*get_dword(0))/1000000", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "Number of rotation of engine", null, null }}, { "ru", new String[]{ "Количество оборотов коленчатого вала", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Request entries: a four-hex-digit rawcommand is two bytes, matching command_length 2, and each
// sets value 2 with no eval or basename. The value entries above name these by id through
// basenamedata and appear earlier in the list than the requests they name.
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21D1", command = 0, mode = 0, rawcommand = "21D1", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Core_01_21A0 is the request read by the most value rows, among them Speed, RPM, rail pressures,
// particle filter temperatures and several status bytes.
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A0", command = 0, mode = 0, rawcommand = "21A0", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A1", command = 0, mode = 0, rawcommand = "21A1", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A2", command = 0, mode = 0, rawcommand = "21A2", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A3", command = 0, mode = 0, rawcommand = "21A3", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Core_01_21A4 feeds the consumption, fuel flow correction and solenoid current rows and
// Linearised_rail_pressure.
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A4", command = 0, mode = 0, rawcommand = "21A4", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A5", command = 0, mode = 0, rawcommand = "21A5", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A7", command = 0, mode = 0, rawcommand = "21A7", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_216A", command = 0, mode = 0, rawcommand = "216A", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Core_01_21C1 is the source of Refrigerant_pressure among the value rows and of the status byte
// StatusCore_01_21C1_13 below.
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21C1", command = 0, mode = 0, rawcommand = "21C1", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// From here the table follows one layout per status byte: a request entry, a StatusCore entry
// whose eval is a single get of one byte, then one or more flag entries that name that StatusCore
// id in basename.
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A1", command = 0, mode = 0, rawcommand = "21A1", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// The id records request and byte index, this one reading byte 28 of Core_01_21A1; flag entries
// name it by id alone, so id and eval are kept in step whenever either changes.
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A1_28", command = 0, mode = 0, basenamedata = "Core_01_21A1", eval = "get(28)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// bit and bitwidth stay at -1 here, as on the value rows, unlike flag rows that give a bit number.
// Its ru row fills index 1 with a multi-line text, which Activate passes as the last argument of
// AddLocale.
parameters.Add(new ECUXMLParameterElement() {
    id = "MOTOR", command = 0, mode = 0, basename = "StatusCore_01_21A1_28", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "MOTOR", null, null }}, { "ru", new String[]{ "ДВИГАТЕЛЬ", "СОСТ. 1\n:\nНАГРУЗКА, ЗАДАВАЕМАЯ ВОДИТЕЛЕМ", null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A0", command = 0, mode = 0, rawcommand = "21A0", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A0_46", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "get(46)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Flag entry: basename names the StatusCore entry, value is 1 and bit 7 selects one bit of byte 46
// of Core_01_21A0.
parameters.Add(new ECUXMLParameterElement() {
    id = "FUEL_PRESSURE_REGULATOR", command = 0, mode = 0, basename = "StatusCore_01_21A0_46", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "FUEL PRESSURE REGULATOR", null, null }}, { "ru", new String[]{ "РЕГУЛЯТОР ДАВЛЕНИЯ ТОПЛИВА", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A0", command = 0, mode = 0, rawcommand = "21A0", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A0_45", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "get(45)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Byte 45 of Core_01_21A0 is shared: this row takes bit 5, while PREHEATING_RELAY_CONTROL takes
// bit 0 and EGR_SOLENOID_VALVE bit 1, both further down and naming the same StatusCore id.
parameters.Add(new ECUXMLParameterElement() {
    id = "FUEL_FLOW_REGULATOR", command = 0, mode = 0, basename = "StatusCore_01_21A0_45", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "FUEL FLOW REGULATOR", null, null }}, { "ru", new String[]{ "РЕГУЛЯТОР ПОДАЧИ ТОПЛИВА", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21C1", command = 0, mode = 0, rawcommand = "21C1", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// StatusCore_01_21C1_13 feeds six flag rows across the table: bit 0 compressor request, bits 1 and
// 2 low and high fan speed requests, bit 5 air conditioning authorisation and bit 4 for the other
// air conditioning rows.
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21C1_13", command = 0, mode = 0, basenamedata = "Core_01_21C1", eval = "get(13)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "FAN_UNIT_LOW_SPEED_REQUEST", command = 0, mode = 0, basename = "StatusCore_01_21C1_13", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "FAN UNIT LOW SPEED REQUEST", null, null }}, { "ru", new String[]{ "ЗАПРОС НИЗКОЙ СКОРОСТИ ЭЛ. ВЕНТИЛЯТОРА", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "FAN_UNIT_HIGH_SPEED_REQUEST", command = 0, mode = 0, basename = "StatusCore_01_21C1_13", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "FAN UNIT HIGH SPEED REQUEST", null, null }}, { "ru", new String[]{ "ЗАПРОС ВЫСОКОЙ СКОРОСТИ ЭЛ. ВЕНТИЛЯТОРА", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 2, bitwidth = -1
});
// Core_01_21AF is read only in this group; its byte 0 carries ENGINE_IMMOBILISER at bit 6 and
// CODE_PROGRAMMED at bit 5.
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21AF", command = 0, mode = 0, rawcommand = "21AF", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21AF_0", command = 0, mode = 0, basenamedata = "Core_01_21AF", eval = "get(0)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "ENGINE_IMMOBILISER", command = 0, mode = 0, basename = "StatusCore_01_21AF_0", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "ENGINE IMMOBILISER", null, null }}, { "ru", new String[]{ "ИМОБИЛАЙЗЕР", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1
});
// Names StatusCore_01_21C1_13, declared several groups above, not the StatusCore entry just before
// it; flag rows in this table point back to earlier StatusCore ids in several places.
parameters.Add(new ECUXMLParameterElement() {
    id = "COMPRESSOR_OPERATION_REQUEST", command = 0, mode = 0, basename = "StatusCore_01_21C1_13", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "COMPRESSOR OPERATION REQUEST", null, null }}, { "ru", new String[]{ "ЗАПРОС НА ВКЛЮЧЕНИЕ КОМПРЕССОРА", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21C7", command = 0, mode = 0, rawcommand = "21C7", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21C7_7", command = 0, mode = 0, basenamedata = "Core_01_21C7", eval = "get(7)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Bit 7 of byte 7 of Core_01_21C7, the only row built on that request.
parameters.Add(new ECUXMLParameterElement() {
    id = "COMPUTER_+_AFTER_IGNITION", command = 0, mode = 0, basename = "StatusCore_01_21C7_7", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "COMPUTER + AFTER IGNITION", null, null }}, { "ru", new String[]{ "+ ПОСЛЕ ВКЛ. ЗАЖИГ. НА КОМПЬЮТЕРЕ", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A0", command = 0, mode = 0, rawcommand = "21A0", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Byte 43 of Core_01_21A0 carries the two severity demands: bit 5 for severity 1 and bit 0 for
// severity 2.
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A0_43", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "get(43)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "SEVERITY_1_FAULT_WARNING_LIGHT_DEMAND", command = 0, mode = 0, basename = "StatusCore_01_21A0_43", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "SEVERITY 1 FAULT WARNING LIGHT DEMAND", null, null }}, { "ru", new String[]{ "ЗАПРОС ИНДИКАТОРА НЕИСПР. СТЕПЕНИ 1", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "SEVERITY_2_FAULT_WARNING_LIGHT_DEMAND", command = 0, mode = 0, basename = "StatusCore_01_21A0_43", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "SEVERITY 2 FAULT WARNING LIGHT DEMAND", null, null }}, { "ru", new String[]{ "ЗАПРОС ИНДИКАТОРА НЕИСПР. СТЕПЕНИ 2", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A1", command = 0, mode = 0, rawcommand = "21A1", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Byte 36 of Core_01_21A1 holds one bit per injector command, but not in cylinder order: cylinders
// 1, 2, 3 and 4 use bits 0, 3, 1 and 2.
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A1_36", command = 0, mode = 0, basenamedata = "Core_01_21A1", eval = "get(36)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "COMMAND_FOR_INJECTOR_FOR_CYLINDER_1", command = 0, mode = 0, basename = "StatusCore_01_21A1_36", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "COMMAND FOR INJECTOR FOR CYLINDER 1", null, null }}, { "ru", new String[]{ "УПРАВЛЕНИЕ ФОРСУНКОЙ ЦИЛИНДРА 1", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "COMMAND_FOR_INJECTOR_FOR_CYLINDER_2", command = 0, mode = 0, basename = "StatusCore_01_21A1_36", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "COMMAND FOR INJECTOR FOR CYLINDER 2", null, null }}, { "ru", new String[]{ "УПРАВЛЕНИЕ ФОРСУНКОЙ ЦИЛИНДРА 2", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 3, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "COMMAND_FOR_INJECTOR_FOR_CYLINDER_3", command = 0, mode = 0, basename = "StatusCore_01_21A1_36", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "COMMAND FOR INJECTOR FOR CYLINDER 3", null, null }}, { "ru", new String[]{ "УПРАВЛЕНИЕ ФОРСУНКОЙ ЦИЛИНДРА 3", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "COMMAND_FOR_INJECTOR_FOR_CYLINDER_4", command = 0, mode = 0, basename = "StatusCore_01_21A1_36", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "COMMAND FOR INJECTOR FOR CYLINDER 4", null, null }}, { "ru", new String[]{ "УПРАВЛЕНИЕ ФОРСУНКОЙ ЦИЛИНДРА 4", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 2, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A6", command = 0, mode = 0, rawcommand = "21A6", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Core_01_21A6 is read only for this byte 9.
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A6_9", command = 0, mode = 0, basenamedata = "Core_01_21A6", eval = "get(9)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// The only row whose bitwidth is not -1: bit 6 with a width of 2, so this flag spans two bits of
// byte 9 where every other flag gives a single bit.
parameters.Add(new ECUXMLParameterElement() {
    id = "OBD_LIGHT_ILLUMINATION_REQUEST", command = 0, mode = 0, basename = "StatusCore_01_21A6_9", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "OBD LIGHT ILLUMINATION REQUEST", null, null }}, { "ru", new String[]{ "ЗАПРОС НА ВКЛЮЧЕНИЕ ИНДИК. БОРТ. КОМП.", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = 2
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A0", command = 0, mode = 0, rawcommand = "21A0", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A0_37", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "get(37)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Bit 7 of byte 37 of Core_01_21A0.
parameters.Add(new ECUXMLParameterElement() {
    id = "ACCELERATED_IDLE_REQUEST", command = 0, mode = 0, basename = "StatusCore_01_21A0_37", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "ACCELERATED IDLE REQUEST", null, null }}, { "ru", new String[]{ "ЗАПРОС УСКОРЕННОГО ХОЛОСТОГО ХОДА", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A1", command = 0, mode = 0, rawcommand = "21A1", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A1_12", command = 0, mode = 0, basenamedata = "Core_01_21A1", eval = "get(12)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Keeps bit -1 like MOTOR, reading byte 12 of Core_01_21A1 through its StatusCore entry.
parameters.Add(new ECUXMLParameterElement() {
    id = "FAN_ASSEMBLY", command = 0, mode = 0, basename = "StatusCore_01_21A1_12", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "FAN ASSEMBLY", null, null }}, { "ru", new String[]{ "ЭЛ.ВЕНТИЛЯТОР", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Names StatusCore_01_21A0_45, declared with FUEL_FLOW_REGULATOR, and takes bit 0 of that byte.
parameters.Add(new ECUXMLParameterElement() {
    id = "PREHEATING_RELAY_CONTROL", command = 0, mode = 0, basename = "StatusCore_01_21A0_45", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "PREHEATING RELAY CONTROL", null, null }}, { "ru", new String[]{ "КОМАНДА РЕЛЕ ПРЕДВАР. ПОДОГРЕВА", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A7", command = 0, mode = 0, rawcommand = "21A7", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A7_13", command = 0, mode = 0, basenamedata = "Core_01_21A7", eval = "get(13)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Bit 0 of byte 13 of Core_01_21A7; a second row with the id WATER_IN_DIESEL_DETECTOR reads bit 3
// of byte 17 of the same request further down.
parameters.Add(new ECUXMLParameterElement() {
    id = "WATER_IN_DIESEL_DETECTOR", command = 0, mode = 0, basename = "StatusCore_01_21A7_13", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "WATER IN DIESEL DETECTOR", null, null }}, { "ru", new String[]{ "ДЕТЕКТОР ВОДЫ В ДИЗЕЛЬНОМ ТОПЛИВЕ", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1
});
// Bit 1 of the shared byte 45 of Core_01_21A0.
parameters.Add(new ECUXMLParameterElement() {
    id = "EGR_SOLENOID_VALVE", command = 0, mode = 0, basename = "StatusCore_01_21A0_45", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "EGR SOLENOID VALVE", null, null }}, { "ru", new String[]{ "Э.-М. КЛАПАН РОГ", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1
});
// Bit 5 of byte 0 of Core_01_21AF, next to the immobiliser flag at bit 6.
parameters.Add(new ECUXMLParameterElement() {
    id = "CODE_PROGRAMMED", command = 0, mode = 0, basename = "StatusCore_01_21AF_0", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "CODE PROGRAMMED", null, null }}, { "ru", new String[]{ "ВВОД КОДА ВЫПОЛНЕН", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A7", command = 0, mode = 0, rawcommand = "21A7", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A7_9", command = 0, mode = 0, basenamedata = "Core_01_21A7", eval = "get(9)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// bit stays -1, and the ru row carries a long note at index 1, passed as the last argument of
// AddLocale.
parameters.Add(new ECUXMLParameterElement() {
    id = "IMPACT_DETECTED", command = 0, mode = 0, basename = "StatusCore_01_21A7_9", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "IMPACT DETECTED", null, null }}, { "ru", new String[]{ "УДАР ОБНАРУЖЕН", "ДА\n:\nВ память компьютера системы впрыска был записан удар, выключите зажигание на 10 с, после чего снова включите зажигание, чтобы обеспечить возможность повторного запуска двигателя. После этого выполните удаление неисправностей", null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A0", command = 0, mode = 0, rawcommand = "21A0", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A0_48", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "get(48)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Bit 4 of byte 48 of Core_01_21A0.
parameters.Add(new ECUXMLParameterElement() {
    id = "SYNCHRONISATION", command = 0, mode = 0, basename = "StatusCore_01_21A0_48", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "SYNCHRONISATION", null, null }}, { "ru", new String[]{ "СИНХРОНИЗАЦИЯ", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A7", command = 0, mode = 0, rawcommand = "21A7", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A7_14", command = 0, mode = 0, basenamedata = "Core_01_21A7", eval = "get(14)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Like IMPACT_DETECTED, bit -1 and a ru note at index 1; the byte comes from index 14 of
// Core_01_21A7.
parameters.Add(new ECUXMLParameterElement() {
    id = "ACC_PEDAL_DETECTION_BLOCKED", command = 0, mode = 0, basename = "StatusCore_01_21A7_14", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "ACC. PEDAL DETECTION BLOCKED", null, null }}, { "ru", new String[]{ "ОБНАРУЖ. БЛОКИРОВКИ ПЕДАЛИ АКСЕЛЕРАТОРА", "ДА\n:\nДля повторной инициализации этого состояния: удалите из памяти данные о неисправностях с помощью команды RZ001 или RZ007.", null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21D1", command = 0, mode = 0, rawcommand = "21D1", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21D1_1", command = 0, mode = 0, basenamedata = "Core_01_21D1", eval = "get(1)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Both brake switch rows use bit 0, but of different bytes of Core_01_21D1: byte 1 here and byte 8
// for BRAKE_SWITCH_NO2.
parameters.Add(new ECUXMLParameterElement() {
    id = "BRAKE_SWITCH_NO1", command = 0, mode = 0, basename = "StatusCore_01_21D1_1", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "BRAKE SWITCH NO.1", null, null }}, { "ru", new String[]{ "КОНТАКТ № 1 ВЫКЛЮЧАТЕЛЯ СТОП-СИГНАЛА", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21D1", command = 0, mode = 0, rawcommand = "21D1", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21D1_8", command = 0, mode = 0, basenamedata = "Core_01_21D1", eval = "get(8)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "BRAKE_SWITCH_NO2", command = 0, mode = 0, basename = "StatusCore_01_21D1_8", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "BRAKE SWITCH NO.2", null, null }}, { "ru", new String[]{ "КОНТАКТ № 2 ВЫКЛЮЧАТЕЛЯ СТОП-СИГНАЛА", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 0, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A0", command = 0, mode = 0, rawcommand = "21A0", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A0_44", command = 0, mode = 0, basenamedata = "Core_01_21A0", eval = "get(44)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Bit 6 of byte 44 of Core_01_21A0.
parameters.Add(new ECUXMLParameterElement() {
    id = "STARTING", command = 0, mode = 0, basename = "StatusCore_01_21A0_44", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "STARTING", null, null }}, { "ru", new String[]{ "ЗАПУСК", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "AIR_CONDITIONING_AUTHORISATION", command = 0, mode = 0, basename = "StatusCore_01_21C1_13", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "AIR CONDITIONING AUTHORISATION", null, null }}, { "ru", new String[]{ "РАЗРЕШЕНИЕ РАБОТЫ КОНДИЦИОНЕРА", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 5, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "AIR_CONDITIONING_PRESENCE", command = 0, mode = 0, basename = "StatusCore_01_21C1_13", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "AIR CONDITIONING PRESENCE", null, null }}, { "ru", new String[]{ "НАЛИЧИЕ КОНДИЦИОНЕРА", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "AIR_CONDITIONING", command = 0, mode = 0, basename = "StatusCore_01_21C1_13", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "AIR CONDITIONING", null, null }}, { "ru", new String[]{ "КОНДИЦИОНЕР", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21A7", command = 0, mode = 0, rawcommand = "21A7", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21A7_17", command = 0, mode = 0, basenamedata = "Core_01_21A7", eval = "get(17)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "WATER_IN_DIESEL_DETECTOR", command = 0, mode = 0, basename = "StatusCore_01_21A7_17", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "WATER IN DIESEL DETECTOR", null, null }}, { "ru", new String[]{ "ДЕТЕКТОР ВОДЫ В ДИЗЕЛЬНОМ ТОПЛИВЕ", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 3, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_21D1", command = 0, mode = 0, rawcommand = "21D1", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_21D1_13", command = 0, mode = 0, basenamedata = "Core_01_21D1", eval = "get(13)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// Byte 13 of Core_01_21D1 holds CRUISE_CONTROL at bit 4 and SPEED_LIMITER at bit 3;
// Cruise_control_setting reads byte 17 of the same request.
parameters.Add(new ECUXMLParameterElement() {
    id = "CRUISE_CONTROL", command = 0, mode = 0, basename = "StatusCore_01_21D1_13", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "CRUISE CONTROL", null, null }}, { "ru", new String[]{ "РЕГУЛЯТОР СКОРОСТИ", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 4, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "SPEED_LIMITER", command = 0, mode = 0, basename = "StatusCore_01_21D1_13", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "SPEED LIMITER", null, null }}, { "ru", new String[]{ "ОГРАНИЧИТЕЛЬ СКОРОСТИ", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 3, bitwidth = -1
});
// Core_01_2182 and Core_01_2180 each feed FAULT_FINDING_VERSION rows, from byte 12 and byte 5;
// those rows keep bit -1.
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_2182", command = 0, mode = 0, rawcommand = "2182", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_2182_12", command = 0, mode = 0, basenamedata = "Core_01_2182", eval = "get(12)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "FAULT_FINDING_VERSION", command = 0, mode = 0, basename = "StatusCore_01_2182_12", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "FAULT FINDING VERSION", null, null }}, { "ru", new String[]{ "ВЕРСИЯ ДИАГНОСТИКИ", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "Core_01_2180", command = 0, mode = 0, rawcommand = "2180", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "StatusCore_01_2180_5", command = 0, mode = 0, basenamedata = "Core_01_2180", eval = "get(5)", langs = new Dictionary<string, string[]>() {{ "", new String[]{ null, null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "FAULT_FINDING_VERSION", command = 0, mode = 0, basename = "StatusCore_01_2180_5", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "FAULT FINDING VERSION", null, null }}, { "ru", new String[]{ "ВЕРСИЯ ДИАГНОСТИКИ", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
parameters.Add(new ECUXMLParameterElement() {
    id = "FAULT_FINDING_VERSION", command = 0, mode = 0, basename = "StatusCore_01_2180_5", langs = new Dictionary<string, string[]>() {{ "", new String[]{ "FAULT FINDING VERSION", null, null }}, { "ru", new String[]{ "ВЕРСИЯ ДИАГНОСТИКИ", null, null }}}, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1
});
// The caller gets the list in declaration order; Activate registers sensors in that same order.
return parameters;
        }
    }
}
