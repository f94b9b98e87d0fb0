/*
 * Registers a fixed catalogue of diagnostic sensors for one engine control unit with a
 * SensorRegistry. The constructor fills inherited header, namespace and description settings.
 * Activate takes the list from GetAllParameterElements and turns each ECUXMLParameterElement into
 * a CoreSensor through the inherited CreateSensor. It adds each sensor to the registry and
 * attaches one locale per entry in its langs table. Most entries are one of three kinds: command
 * entries with a rawcommand, formula entries that name a command entry in basenamedata and compute
 * a value with eval, and flag entries that name a formula entry in basename with value "1" and
 * sometimes a bit index. Activate may complete only once per instance, guarded by isInitialized.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Overrides only Activate and defines the data it consumes. CreateSensor is called unqualified
    /// and is not defined here, so it comes from BaseECUXMLSensorProvider. Apart from isInitialized
    /// the class holds no state of its own, and the element list is rebuilt on every call to
    /// GetAllParameterElements.
    /// </summary>
    public class Renault_01_10017_7E0_7E8SensorProvider : BaseECUXMLSensorProvider
    {

        /// <summary>
        /// Nothing in this class reads this name. Being const, its value is copied into any
        /// assembly that references it when that assembly is compiled, so changing it requires
        /// rebuilding those callers.
        /// </summary>
        public const string NAME = "Renault_01_10017_7E0_7E8.ecuxml";

        /// <summary>
        /// Becomes true only at the very end of Activate, after every element has been processed.
        /// No code path resets it, so an instance can register its sensors with a registry at most
        /// once.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Only assigns inherited properties and builds no sensors, so nothing reaches any registry
        /// until Activate is called on the new instance.
        /// </summary>
        public Renault_01_10017_7E0_7E8SensorProvider()
        {
            // Same string as the milgroup given to the 01.2.MIL entry in GetAllParameterElements.
            Namespace = "Renault_01_10017";
            // Semicolon-separated command string. It starts with the same three commands as
            // OBD2Header and adds one more token, 10C0, at the end.
            StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Keyed by language code. Only "en" carries text here; the "ru" entry exists but holds
            // an empty string.
            Description = new Dictionary<string, string> { { "en", "Renault SCENIC II K9K X84ph1 722 728 729 CAN" }, { "ru", "" } };
        }

        /// <summary>
        /// Walks the element list in order. For each entry it asks CreateSensor for a CoreSensor,
        /// adds it to the registry, then registers the entry's locales. A null sensor is logged and
        /// skipped, and the loop continues with the next element, so one element that yields no
        /// sensor does not stop the others. The registry must be non-null: registry.Add is called
        /// on it directly as soon as a sensor is created.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Checked before any work, so a second call throws without touching the registry. If
            // CreateSensor or a registry call throws partway through, the flag is never set. The
            // sensors already added then stay in the registry while the instance still counts as
            // uninitialised.
            if (isInitialized) throw new Exception("Can't do double init");

            // Built fresh on each call; Activate keeps no reference to it after the loop ends.
            List<ECUXMLParameterElement> sensors_list = GetAllParameterElements();
            foreach (ECUXMLParameterElement el in sensors_list)
            {
                // CreateSensor receives the registry as well as the element. Entries earlier in
                // the list have already been added by the time later ones reach this call, so list
                // order decides what is present in the registry at each step.
                CoreSensor cs = CreateSensor(el, registry);

                if (cs != null)
                {
                    registry.Add(cs);
                    // Each value array is read at indexes 0, 1 and 2, so every langs array needs
                    // at least three slots or the call below throws IndexOutOfRangeException.
                    // Entries built without langs reach this loop with whatever default the
                    // element type gives that field.
                    foreach (KeyValuePair<string, string[]> entry in el.langs)
                    {
                        // Argument order differs from array order: slot 2 goes first after the
                        // language key, then slot 0, then slot 1. In this file's data slot 0 holds
                        // the label, slot 1 an optional longer note, and slot 2 is always null.
                        // For Idle_regulation_reference under "ru", the call receives null, then
                        // the Russian label, then null.
                        registry.AddLocale(cs, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else
                {
                    // The log tag names ECUXMLSensorProvider rather than this class, so the
                    // element id is the only thing that identifies the failing entry. No locales
                    // are added for a skipped element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            // Reached only when the whole loop finishes without an exception; elements that
            // produced a null sensor do not prevent it.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the complete catalogue as a new list each time, in the fixed order that Activate
        /// registers it. Every entry shares command and mode 0, replyoffset and text_len 0, scale
        /// 1.0, offset 0.0 and bitwidth -1. Each entry therefore differs from the others only in
        /// its remaining fields: rawcommand, basenamedata with eval, or basename with value and
        /// bit.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensors_list = new List<ECUXMLParameterElement>();

            ECUXMLParameterElement p;
            // Sets nothing beyond the shared defaults: no rawcommand, basenamedata, eval, units or
            // langs.
            p = new ECUXMLParameterElement{id="RenaultGroup", command=0x0, mode=0x0, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // The only entry with a clazz, given as a class name string, and the only one with a
            // milgroup, which repeats the constructor's Namespace value. Like ClearDTC it has a
            // rawcommand but keeps command_length -1, unlike the Core_01_* command entries further
            // down, which use 2.
            p = new ECUXMLParameterElement{id="01.2.MIL", command=0x0, mode=0x0, clazz="RenaultMILSensor", rawcommand="1902AF", replyoffset=0x0, text_len=0x0, command_length=-1, milgroup="Renault_01_10017", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Raw command only, with no eval, units or langs.
            p = new ECUXMLParameterElement{id="01.2.ClearDTC", command=0x0, mode=0x0, rawcommand="14FFFFFF", replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Formula entries read the reply of the command entry named in basenamedata.
            // Core_01_21A0 is defined further down, after every formula that refers to it.
            // Example: if get_word(0) yields 6400, the value is 6400/8 = 800 rpm. The single langs
            // array is all null, so the one AddLocale call passes null for every text.
            p = new ECUXMLParameterElement{id="RPM", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*get_word(0))/8", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="rpm", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // to_signed_word is applied before dividing, so a reading that is negative as a signed
            // word stays negative. A signed word of 3200 gives 800, and one of -400 gives -100.
            p = new ECUXMLParameterElement{id="Idle_regulation_reference", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(to_signed_word(get_word(2))))/4", langs=new Dictionary<string, string[]>{{"", new string[]{"Idle regulation reference",null,null}}, {"ru", new string[]{"Установка регулировки хол. хода",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="rpm", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Multiplies by 1.5 before dividing by 1000: a word of 20000 gives 30000/1000 = 30
            // percent.
            p = new ECUXMLParameterElement{id="PedalPosition", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(1.5*get_word(4)))/1000", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Uses get rather than get_word, with only an offset and no division: a reading of 130
            // gives 90 degrees, and 0 gives -40.
            p = new ECUXMLParameterElement{id="CoolantTemp", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="get(6)-40", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="celsius", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Divides the word at offset 22 by 128: 12800 gives 100 kph.
            p = new ECUXMLParameterElement{id="Speed", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(get_word(22)))/128", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="kph", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Same conversion as CoolantTemp at position 7: a reading of 60 gives 20 degrees.
            p = new ECUXMLParameterElement{id="External_air_temperature", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="get(7)-40", langs=new Dictionary<string, string[]>{{"", new string[]{"External air temperature",null,null}}, {"ru", new string[]{"Температура наружного воздуха","Valeur émise par l'Unité Centrale Habitacle sur le réseau multiplexé.\nValeur refuge = 20° C",null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="celsius", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Subtracts 2730 before dividing by 10. A word of 2980 gives 25.0 degrees, 2730 gives
            // exactly 0, and any word below 2730 gives a negative temperature.
            p = new ECUXMLParameterElement{id="IntakeAirTemp", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(get_word(8)-2730))/10", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="celsius", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Same conversion as IntakeAirTemp at word offset 10: 3030 gives 30.0 degrees.
            p = new ECUXMLParameterElement{id="Fuel_temperature", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(get_word(10)-2730))/10", langs=new Dictionary<string, string[]>{{"", new string[]{"Fuel temperature",null,null}}, {"ru", new string[]{"Температура топлива","Valeur refuge = 30° C",null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="celsius", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // No scaling at all: the signed word is the reported value, so 1013 stays 1013 mbar.
            // Inlet_pressure below does the same at offset 16.
            p = new ECUXMLParameterElement{id="BaroPressure", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="to_signed_word(get_word(14))", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="mbar", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Inlet_pressure", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="to_signed_word(get_word(16))", langs=new Dictionary<string, string[]>{{"", new string[]{"Inlet pressure",null,null}}, {"ru", new string[]{"Давление впуска",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="mbar", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Divides the word by 1000 with no sign conversion: 14000 gives 14.0 volts.
            p = new ECUXMLParameterElement{id="ControlModuleVoltage", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(get_word(12)))/1000", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="volts", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // MAF divides its signed word by 10, while CycleConsumption below divides by 100,
            // though both report units mgpc. A signed word of 500 gives 50.0 and 5.0 respectively.
            p = new ECUXMLParameterElement{id="MAF", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(to_signed_word(get_word(18))))/10", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="mgpc", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="CycleConsumption", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(to_signed_word(get_word(28))))/100", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="mgpc", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Rail_pressure and Rail_pressure_setting use the same signed divide-by-10 form at
            // offsets 24 and 26. Both land on the same scale: a signed word of 8000 gives 800 bar
            // in either.
            p = new ECUXMLParameterElement{id="Rail_pressure", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(to_signed_word(get_word(24))))/10", langs=new Dictionary<string, string[]>{{"", new string[]{"Rail pressure",null,null}}, {"ru", new string[]{"Давление в топливной магистрали","Valeur refuge = 2000 bars",null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="bar", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Rail_pressure_setting", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(to_signed_word(get_word(26))))/10", langs=new Dictionary<string, string[]>{{"", new string[]{"Rail pressure setting",null,null}}, {"ru", new string[]{"Уставка давления в топливной магистрали",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="bar", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Subtracts 16384, then divides by 327.66. A word of 16384 gives 0 percent, and 49150
            // gives 32766/327.66 = 100 percent; anything below 16384 comes out negative.
            // Egr_valve_opening_reference uses the same conversion at offset 36.
            p = new ECUXMLParameterElement{id="Egr_valve_position_recopy", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(get_word(34)-16384))/327.66", langs=new Dictionary<string, string[]>{{"", new string[]{"Egr valve position recopy",null,null}}, {"ru", new string[]{"Копир. положения клапана рог","Valeur refuge = 30%",null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Egr_valve_opening_reference", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(get_word(36)-16384))/327.66", langs=new Dictionary<string, string[]>{{"", new string[]{"Egr valve opening reference",null,null}}, {"ru", new string[]{"Установка открытия клапана рог",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // First reader of Core_01_21A2. Multiplying by 100 and dividing by 1023 maps readings
            // 0 to 1023 onto 0 to 100: 1023 gives 100 percent, and 512 gives about 50.05. Track 2
            // below uses the same form at offset 2.
            p = new ECUXMLParameterElement{id="Pedal_position_(track_1)", command=0x0, mode=0x0, basenamedata="Core_01_21A2", eval="(1.0*(100*get_word(0)))/1023", langs=new Dictionary<string, string[]>{{"", new string[]{"Pedal position (track 1)",null,null}}, {"ru", new string[]{"Положение педали (полоса 1)",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Pedal_position_(track_2)", command=0x0, mode=0x0, basenamedata="Core_01_21A2", eval="(1.0*(100*get_word(2)))/1023", langs=new Dictionary<string, string[]>{{"", new string[]{"Pedal position (track 2)",null,null}}, {"ru", new string[]{"Положение педали (полоса 2)",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="percent", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Multiplying by 5 and dividing by 1023 maps readings 0 to 1023 onto 0 to 5 volts:
            // 1023 gives 5.0, and 614 gives about 3.0. The other Core_01_21A2 voltages use the
            // same form at offsets 8, 10 and 4.
            p = new ECUXMLParameterElement{id="Egr_valve_position_sensor_voltage", command=0x0, mode=0x0, basenamedata="Core_01_21A2", eval="(1.0*(5*get_word(6)))/1023", langs=new Dictionary<string, string[]>{{"", new string[]{"Egr valve position sensor voltage",null,null}}, {"ru", new string[]{"Напряж. датч. положения клапана рог",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="volts", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Inlet_temperature_sensor_voltage", command=0x0, mode=0x0, basenamedata="Core_01_21A2", eval="(1.0*(5*get_word(8)))/1023", langs=new Dictionary<string, string[]>{{"", new string[]{"Inlet temperature sensor voltage",null,null}}, {"ru", new string[]{"Напряжение датчика температуры впуска",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="volts", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Rail_pressure_sensor_voltage", command=0x0, mode=0x0, basenamedata="Core_01_21A2", eval="(1.0*(5*get_word(10)))/1023", langs=new Dictionary<string, string[]>{{"", new string[]{"Rail pressure sensor voltage",null,null}}, {"ru", new string[]{"Напряж. датчика давления в топл. коллект.","Valeur refuge = 4,5 V",null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="volts", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Reads Core_01_21A0 again although it sits among the 21A2 entries. It uses a signed
            // divide-by-10, so 150 gives 15.0 bar.
            p = new ECUXMLParameterElement{id="Refrigerant_pressure", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="(1.0*(to_signed_word(get_word(38))))/10", langs=new Dictionary<string, string[]>{{"", new string[]{"Refrigerant pressure",null,null}}, {"ru", new string[]{"Давление хладагента",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="bar", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Core_01_21C1 power entries multiply a single position by 20: a reading of 50 at
            // position 15 gives 1000 W. The compressor entry below reads position 14 the same way.
            p = new ECUXMLParameterElement{id="Heating_resistance_authorised_max_power", command=0x0, mode=0x0, basenamedata="Core_01_21C1", eval="20*get(15)", langs=new Dictionary<string, string[]>{{"", new string[]{"Heating resistance authorised max power",null,null}}, {"ru", new string[]{"Макс. допуст. мощность сопротивл. обогр.",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="W", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Power_absorbed_by_the_ac_compressor", command=0x0, mode=0x0, basenamedata="Core_01_21C1", eval="20*get(14)", langs=new Dictionary<string, string[]>{{"", new string[]{"Power absorbed by the ac compressor",null,null}}, {"ru", new string[]{"Мощн., потребл. компрессором конд.",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="W", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Raw unsigned word with no scaling, unlike BaroPressure and Inlet_pressure, which
            // pass their words through to_signed_word first.
            p = new ECUXMLParameterElement{id="Boost_pressure_reference_value", command=0x0, mode=0x0, basenamedata="Core_01_21A0", eval="get_word(32)", langs=new Dictionary<string, string[]>{{"", new string[]{"Boost pressure reference value",null,null}}, {"ru", new string[]{"Установка давления наддува","Paramètre non pertinent sur motorisation K9K 722.",null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="mbar", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Reads Core_01_21A2 at word offset 4, the one offset of that reply not used by the
            // pedal and voltage entries above.
            p = new ECUXMLParameterElement{id="Air_flowmeter_supply_voltage", command=0x0, mode=0x0, basenamedata="Core_01_21A2", eval="(1.0*(5*get_word(4)))/1023", langs=new Dictionary<string, string[]>{{"", new string[]{"Air flowmeter supply voltage",null,null}}, {"ru", new string[]{"Напряж. пит. расходомера воздуха","Paramètre non pertinent sur motorisation K9K 722.",null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="volts", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Single position 14 of the Core_01_21D1 reply, reported unscaled in kph.
            p = new ECUXMLParameterElement{id="Cruise_control_setting", command=0x0, mode=0x0, basenamedata="Core_01_21D1", eval="get(14)", langs=new Dictionary<string, string[]>{{"", new string[]{"Cruise control setting",null,null}}, {"ru", new string[]{"Уставка регулировки скорости",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="kph", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // The four injector speed entries read Core_01_21A9 at word offsets 11, 13, 15 and 17,
            // two apart, each as a signed word divided by 10. A signed word of 8005 gives 800.5
            // rpm.
            p = new ECUXMLParameterElement{id="Instantaneous_speed_0_by_injector", command=0x0, mode=0x0, basenamedata="Core_01_21A9", eval="(1.0*(to_signed_word(get_word(11))))/10", langs=new Dictionary<string, string[]>{{"", new string[]{"Instantaneous speed 0 by injector",null,null}}, {"ru", new string[]{"Мгн.част.вращ.коленв.0 по запр.эбу впр.",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="rpm", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Instantaneous_speed_1_by_injector", command=0x0, mode=0x0, basenamedata="Core_01_21A9", eval="(1.0*(to_signed_word(get_word(13))))/10", langs=new Dictionary<string, string[]>{{"", new string[]{"Instantaneous speed 1 by injector",null,null}}, {"ru", new string[]{"Мгн.част.вращ.коленв.1 по запр.эбу впр.",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="rpm", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Instantaneous_speed_2_by_injector", command=0x0, mode=0x0, basenamedata="Core_01_21A9", eval="(1.0*(to_signed_word(get_word(15))))/10", langs=new Dictionary<string, string[]>{{"", new string[]{"Instantaneous speed 2 by injector",null,null}}, {"ru", new string[]{"Мгн.част.вращ.коленв.2 по запр.эбу впр.",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="rpm", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Instantaneous_speed_3_by_injector", command=0x0, mode=0x0, basenamedata="Core_01_21A9", eval="(1.0*(to_signed_word(get_word(17))))/10", langs=new Dictionary<string, string[]>{{"", new string[]{"Instantaneous speed 3 by injector",null,null}}, {"ru", new string[]{"Мгн.част.вращ.коленв.3 по запр.эбу впр.",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, units="rpm", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Reads word offset 2 of Core_01_21AE and sets no units.
            p = new ECUXMLParameterElement{id="Reset_failure_number", command=0x0, mode=0x0, basenamedata="Core_01_21AE", eval="get_word(2)", langs=new Dictionary<string, string[]>{{"", new string[]{"Reset failure number",null,null}}, {"ru", new string[]{"Обнуление числа неисправностей",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);

            // The command entries start here. Each has a rawcommand, command_length 2 and value
            // "2", with no eval or langs. Formula entries above and below refer to them only
            // through their id strings, so renaming an id here leaves those basenamedata
            // references naming an id that no entry has.
            p = new ECUXMLParameterElement{id="Core_01_21A9", command=0x0, mode=0x0, rawcommand="21A9", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21D1", command=0x0, mode=0x0, rawcommand="21D1", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21A0", command=0x0, mode=0x0, rawcommand="21A0", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21A2", command=0x0, mode=0x0, rawcommand="21A2", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21C1", command=0x0, mode=0x0, rawcommand="21C1", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21AE", command=0x0, mode=0x0, rawcommand="21AE", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21AF", command=0x0, mode=0x0, rawcommand="21AF", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Status pattern: a StatusCore_* formula entry reads one position of a command reply
            // with get. Flag entries then name it through basename, set value "1" and may pick a
            // bit. This reading at position 0 of Core_01_21AF feeds ENGINE_IMMOBILISER with bit 6
            // and CODE_PROGRAMMED with bit 5.
            p = new ECUXMLParameterElement{id="StatusCore_01_21AF_0", command=0x0, mode=0x0, basenamedata="Core_01_21AF", eval="get(0)", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Flag entries use basename instead of basenamedata and carry no eval. The long
            // Russian note sits in langs slot 1, which Activate passes as the last AddLocale
            // argument.
            p = new ECUXMLParameterElement{id="ENGINE_IMMOBILISER", command=0x0, mode=0x0, basename="StatusCore_01_21AF_0", langs=new Dictionary<string, string[]>{{"", new string[]{"ENGINE IMMOBILISER",null,null}}, {"ru", new string[]{"ИМОБИЛАЙЗЕР","АКТИВЕН\n:\nСостояние XXX \"Система электронной противоугонной блокировки запуска двигателя\" отражает уровень защищенности автомобиля. Система электронной противоугонной блокировки запуска двигателя \"Verlog 3\" управляется ЦЭКБС и ЭБУ системы впрыска.\nПока владелец не вставит карточку и не нажмет на кнопку, ЭБУ системы впрыска будет оставаться заблокированным.\nКак только владелец вставит карточку и нажмет на кнопку ЭБУ системы впрыска и ЦЭКБС обменяются по мультиплексной сети кадрами распознавания, на основании которых запуск двигателя разрешается или запрещается.\nПосле пяти неудачных попыток распознавания подряд ЭБУ системы впрыска переходит в режим защиты (\"против сканирования\") и больше не распознает ЦЭКБС. Для выхода из этого режима следует выполнить следующие операции:\n- установите карточку в считывающем устройстве во 2-е фиксированное положение не менее чем на 60 секунд, затем\n- переведите карточку в 1-е фиксированное положение и\n- дождитесь прекращения фазы самопитания ЭБУ системы впрыска (продолжительность фазы зависит от температуры охлаждающей жидкости).\nПосле этой процедуры разрешается только одна попытка распознавания карточки. Если вновь неудача, повторите описанные выше операции.\nЕсли ЭБУ системы впрыска снова не блокируется, обратитесь в службу технической поддержки \"techline\".",null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=6, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21A1", command=0x0, mode=0x0, rawcommand="21A1", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Position 5 of the Core_01_21A1 reply. EGR_SOLENOID_VALVE_CONTROL,
            // PREHEATER_UNIT_CONTROL and HIGH_PRESSURE_PUMP_CONTROL all name this entry through
            // basename.
            p = new ECUXMLParameterElement{id="StatusCore_01_21A1_5", command=0x0, mode=0x0, basenamedata="Core_01_21A1", eval="get(5)", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="EGR_SOLENOID_VALVE_CONTROL", command=0x0, mode=0x0, basename="StatusCore_01_21A1_5", langs=new Dictionary<string, string[]>{{"", new string[]{"EGR SOLENOID VALVE CONTROL",null,null}}, {"ru", new string[]{"КОМАНДА Э.-М. КЛАПАНА РОГ",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="CODE_PROGRAMMED", command=0x0, mode=0x0, basename="StatusCore_01_21AF_0", langs=new Dictionary<string, string[]>{{"", new string[]{"CODE PROGRAMMED",null,null}}, {"ru", new string[]{"ВВОД КОДА ВЫПОЛНЕН",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=5, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21C1", command=0x0, mode=0x0, rawcommand="21C1", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Position 13 of the Core_01_21C1 reply, the same reply whose positions 14 and 15 feed
            // the power entries above. Eight flag entries further down name this status entry.
            p = new ECUXMLParameterElement{id="StatusCore_01_21C1_13", command=0x0, mode=0x0, basenamedata="Core_01_21C1", eval="get(13)", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="AIR_CONDITIONING_AUTHORISATION", command=0x0, mode=0x0, basename="StatusCore_01_21C1_13", langs=new Dictionary<string, string[]>{{"", new string[]{"AIR CONDITIONING AUTHORISATION",null,null}}, {"ru", new string[]{"РАЗРЕШЕНИЕ РАБОТЫ КОНДИЦИОНЕРА",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="FAN_UNIT_LOW_SPEED_REQUEST", command=0x0, mode=0x0, basename="StatusCore_01_21C1_13", langs=new Dictionary<string, string[]>{{"", new string[]{"FAN UNIT LOW SPEED REQUEST",null,null}}, {"ru", new string[]{"ЗАПРОС НИЗКОЙ СКОРОСТИ ЭЛ. ВЕНТИЛЯТОРА",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="FAN_UNIT_HIGH_SPEED_REQUEST", command=0x0, mode=0x0, basename="StatusCore_01_21C1_13", langs=new Dictionary<string, string[]>{{"", new string[]{"FAN UNIT HIGH SPEED REQUEST",null,null}}, {"ru", new string[]{"ЗАПРОС ВЫСОКОЙ СКОРОСТИ ЭЛ. ВЕНТИЛЯТОРА",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="COMPRESSOR_OPERATION_REQUEST", command=0x0, mode=0x0, basename="StatusCore_01_21C1_13", langs=new Dictionary<string, string[]>{{"", new string[]{"COMPRESSOR OPERATION REQUEST",null,null}}, {"ru", new string[]{"ЗАПРОС НА ВКЛЮЧЕНИЕ КОМПРЕССОРА",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21A4", command=0x0, mode=0x0, rawcommand="21A4", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Position 7 of Core_01_21A4, whose only flag is COMPUTER_+_AFTER_IGNITION. No other
            // formula entry reads Core_01_21A4.
            p = new ECUXMLParameterElement{id="StatusCore_01_21A4_7", command=0x0, mode=0x0, basenamedata="Core_01_21A4", eval="get(7)", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="COMPUTER_+_AFTER_IGNITION", command=0x0, mode=0x0, basename="StatusCore_01_21A4_7", langs=new Dictionary<string, string[]>{{"", new string[]{"COMPUTER + AFTER IGNITION",null,null}}, {"ru", new string[]{"+ ПОСЛЕ ВКЛ. ЗАЖИГ. НА КОМПЬЮТЕРЕ",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21C7", command=0x0, mode=0x0, rawcommand="21C7", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Position 10 of Core_01_21C7, read only for the STARTING flag.
            p = new ECUXMLParameterElement{id="StatusCore_01_21C7_10", command=0x0, mode=0x0, basenamedata="Core_01_21C7", eval="get(10)", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="STARTING", command=0x0, mode=0x0, basename="StatusCore_01_21C7_10", langs=new Dictionary<string, string[]>{{"", new string[]{"STARTING",null,null}}, {"ru", new string[]{"ЗАПУСК",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="ACCELERATED_IDLE_REQUEST", command=0x0, mode=0x0, basename="StatusCore_01_21C1_13", langs=new Dictionary<string, string[]>{{"", new string[]{"ACCELERATED IDLE REQUEST",null,null}}, {"ru", new string[]{"ЗАПРОС УСКОРЕННОГО ХОЛОСТОГО ХОДА",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="PREHEATER_UNIT_CONTROL", command=0x0, mode=0x0, basename="StatusCore_01_21A1_5", langs=new Dictionary<string, string[]>{{"", new string[]{"PREHEATER UNIT CONTROL",null,null}}, {"ru", new string[]{"КОМАНДА БЛОКА ПРЕДВАРИТЕЛЬНОГО НАГРЕВА",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="HIGH_PRESSURE_PUMP_CONTROL", command=0x0, mode=0x0, basename="StatusCore_01_21A1_5", langs=new Dictionary<string, string[]>{{"", new string[]{"HIGH PRESSURE PUMP CONTROL",null,null}}, {"ru", new string[]{"КОМАНДА НАСОСА ВЫСОКОГО ДАВЛЕНИЯ",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21AD", command=0x0, mode=0x0, rawcommand="21AD", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Position 0 of Core_01_21AD, read only for ETAT_PRIVE_1, whose default and Russian
            // labels are the same text.
            p = new ECUXMLParameterElement{id="StatusCore_01_21AD_0", command=0x0, mode=0x0, basenamedata="Core_01_21AD", eval="get(0)", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="ETAT_PRIVE_1", command=0x0, mode=0x0, basename="StatusCore_01_21AD_0", langs=new Dictionary<string, string[]>{{"", new string[]{"ETAT PRIVE 1",null,null}}, {"ru", new string[]{"ETAT PRIVE 1",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="NUMBER_OF_PC_HEATING_RESIS_FIXED", command=0x0, mode=0x0, basename="StatusCore_01_21C1_13", langs=new Dictionary<string, string[]>{{"", new string[]{"NUMBER OF PC HEATING RESIS. FIXED",null,null}}, {"ru", new string[]{"ЧИСЛО РОС ЗАФИКСИРОВАНО","Это состояние указывает на то, что компьютер впрыска запрещает изменение числа включенных резисторов обогрева салона (РОС) (уже включенные РОС не выключаются, однако запрещено включать дополнительные). Это замораживание числа РОС осуществляется с учетом потребностей автомобиля (наличия электричества, потребности в крутящем моменте ...).",null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="RCH_CUT-OUT", command=0x0, mode=0x0, basename="StatusCore_01_21C1_13", langs=new Dictionary<string, string[]>{{"", new string[]{"RCH CUT-OUT",null,null}}, {"ru", new string[]{"ОТКЛЮЧЕНИЕ РОС","Это состояние указывает на то, что компьютер системы впрыска запрещает включение всех резисторов обогрева салона (РОС) с учетом потребностей автомобиля (наличия электричества, потребности в крутящем моменте, резервном режиме системы впрыска или кондиционера ...).",null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21AE", command=0x0, mode=0x0, rawcommand="21AE", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // The only status entry that reads a word rather than a single position, at offset 41
            // of the Core_01_21AE reply. FLOW_RATE_FUNCTION is its only flag.
            p = new ECUXMLParameterElement{id="StatusCore_01_21AE_41", command=0x0, mode=0x0, basenamedata="Core_01_21AE", eval="get_word(41)", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="FLOW_RATE_FUNCTION", command=0x0, mode=0x0, basename="StatusCore_01_21AE_41", langs=new Dictionary<string, string[]>{{"", new string[]{"FLOW RATE FUNCTION",null,null}}, {"ru", new string[]{"ФУНКЦИЯ РЕГУЛИРОВАНИЯ ПРОИЗВОДИТЕЛЬНОСТИ",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21D1", command=0x0, mode=0x0, rawcommand="21D1", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Position 1 of the Core_01_21D1 reply, read for BRAKE_SWITCH_NO1 with bit 0.
            // Positions 6 and 10 of the same reply feed the clutch and cruise flags further down.
            p = new ECUXMLParameterElement{id="StatusCore_01_21D1_1", command=0x0, mode=0x0, basenamedata="Core_01_21D1", eval="get(1)", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="BRAKE_SWITCH_NO1", command=0x0, mode=0x0, basename="StatusCore_01_21D1_1", langs=new Dictionary<string, string[]>{{"", new string[]{"BRAKE SWITCH NO.1",null,null}}, {"ru", new string[]{"КОНТАКТ № 1 ВЫКЛЮЧАТЕЛЯ СТОП-СИГНАЛА",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=0, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="BRAKE_SWITCH_NO2", command=0x0, mode=0x0, basename="StatusCore_01_21C1_13", langs=new Dictionary<string, string[]>{{"", new string[]{"BRAKE SWITCH NO.2",null,null}}, {"ru", new string[]{"КОНТАКТ № 2 ВЫКЛЮЧАТЕЛЯ СТОП-СИГНАЛА",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=0, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21D1", command=0x0, mode=0x0, rawcommand="21D1", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Position 6 of Core_01_21D1, feeding CLUTCH_PEDAL_SWITCH with bit 0.
            p = new ECUXMLParameterElement{id="StatusCore_01_21D1_6", command=0x0, mode=0x0, basenamedata="Core_01_21D1", eval="get(6)", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="CLUTCH_PEDAL_SWITCH", command=0x0, mode=0x0, basename="StatusCore_01_21D1_6", langs=new Dictionary<string, string[]>{{"", new string[]{"CLUTCH PEDAL SWITCH",null,null}}, {"ru", new string[]{"КОНТАКТ ПЕДАЛИ СЦЕПЛЕНИЯ",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=0, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21A1", command=0x0, mode=0x0, rawcommand="21A1", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // Position 4 of Core_01_21A1, next to position 5 read by StatusCore_01_21A1_5.
            // GEARBOX_TYPE is its only flag and leaves bit at -1.
            p = new ECUXMLParameterElement{id="StatusCore_01_21A1_4", command=0x0, mode=0x0, basenamedata="Core_01_21A1", eval="get(4)", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="GEARBOX_TYPE", command=0x0, mode=0x0, basename="StatusCore_01_21A1_4", langs=new Dictionary<string, string[]>{{"", new string[]{"GEARBOX TYPE",null,null}}, {"ru", new string[]{"ТИП КОРОБКИ ПЕРЕДАЧ",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="Core_01_21D1", command=0x0, mode=0x0, rawcommand="21D1", replyoffset=0x0, text_len=0x0, command_length=2, value="2", scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="StatusCore_01_21D1_10", command=0x0, mode=0x0, basenamedata="Core_01_21D1", eval="get(10)", langs=new Dictionary<string, string[]>{{"", new string[]{null,null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, scale=1.0, offset=0.0, bit=-1, bitwidth=-1};
            sensors_list.Add(p);
            // CRUISE_CONTROL and SPEED_LIMITER both name StatusCore_01_21D1_10 and differ only in
            // bit, 4 and 3. Both flags therefore come from the same position-10 reading of
            // Core_01_21D1.
            p = new ECUXMLParameterElement{id="CRUISE_CONTROL", command=0x0, mode=0x0, basename="StatusCore_01_21D1_10", langs=new Dictionary<string, string[]>{{"", new string[]{"CRUISE CONTROL",null,null}}, {"ru", new string[]{"РЕГУЛЯТОР СКОРОСТИ",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=4, bitwidth=-1};
            sensors_list.Add(p);
            p = new ECUXMLParameterElement{id="SPEED_LIMITER", command=0x0, mode=0x0, basename="StatusCore_01_21D1_10", langs=new Dictionary<string, string[]>{{"", new string[]{"SPEED LIMITER",null,null}}, {"ru", new string[]{"ОГРАНИЧИТЕЛЬ СКОРОСТИ",null,null}}}, replyoffset=0x0, text_len=0x0, command_length=-1, value="1", scale=1.0, offset=0.0, bit=3, bitwidth=-1};
            sensors_list.Add(p);
            // The returned order is the order Activate follows. Appending an element before this
            // line is all it takes for Activate to pass it to CreateSensor.
            return sensors_list;
        }
    }
}
