/*
 * Registers a fixed table of diagnostic parameters for the UAZ EDC16C39 engine controller with a
 * SensorRegistry. The constructor sets only the provider's namespace and its localized
 * descriptions. Activate asks GetAllParameterElements for the table, turns each
 * ECUXMLParameterElement into a sensor through the inherited CreateSensor, adds that sensor to the
 * registry, and then attaches one locale entry for each language key. The table is written out in
 * code, and its list order is the registration order. Because of that order, the raw entries
 * ECUTime_ and Odo are already registered when the entries that name them through basenameraw are
 * created. The isInitialized flag limits Activate to a single complete pass for each instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Provider whose parameter list comes entirely from GetAllParameterElements. Namespace,
    /// Description, CreateSensor and Logger are used here but are not declared in this class, so
    /// their behaviour beyond the calls shown lives elsewhere.
    /// </summary>
    public class UAZ_EDC16C39SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant holding this provider's name in .ecuxml file-name form. Being const, it
        /// can be read without creating an instance.
        /// </summary>
        public const string NAME = "UAZ_EDC16C39.ecuxml";
        /// <summary>
        /// False from construction until Activate has processed every element, then true. Nothing
        /// resets it, so one instance can complete Activate only once.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets identity data only. No parameter elements are built and nothing is registered until
        /// Activate is called with a registry.
        /// </summary>
        public UAZ_EDC16C39SensorProvider()
        {
            // Prefix string handed to the base class. How it is applied to sensor names is decided
            // by the base class, not here.
            Namespace = "_UAZ";
            // Display name keyed by language code: English under "en" and Russian under "ru". Both
            // values name the same controller.
            Description = new Dictionary<string, string>
            {
                { "en", "UAZ EDC16C39" },
                { "ru", "УАЗ EDC16C39" },
            };
        }

        /// <summary>
        /// Registers each parameter in list order, doing two steps per element: first the sensor is
        /// added, then its locale strings. Because of this order, AddLocale is only ever called for
        /// a sensor that Add has just received.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Blocks a second registration of the same parameters from one instance. A plain
            // Exception is thrown, so callers cannot tell this case apart from other failures by
            // exception type.
            if (isInitialized) throw new Exception("Can't do double init");

            // Builds a fresh list on every call. No reference to it is kept on the instance after
            // Activate returns.
            var parameters = GetAllParameterElements();

            // Order matters. ECUTime_ comes directly before ECUTime, and Odo directly before
            // ECUOdometer. Since each sensor is added inside this same loop, each raw sensor is
            // already in the registry when CreateSensor runs for the entry that names it through
            // basenameraw.
            foreach (var pair in parameters)
            {
                // The registry is passed along with the element. At this point it already holds
                // every sensor created earlier in this loop, plus whatever it held before Activate
                // was called.
                var sensor = CreateSensor(pair, registry);
                // A null result means this element produced no sensor. It is logged and skipped
                // without adding locales or throwing, so one unusable entry does not stop the
                // remaining entries from being registered.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // The array slots are passed in the order 2, 0, 1. For a "ru" entry such as
                    // RPMXX this gives null, "Обороты ХХ" and then the long Russian description.
                    // For entries declared as new string[3], all three arguments are null and the
                    // language key is the empty string.
                    foreach (var l in pair.langs)
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                }
                else
                {
                    // The message carries the element id, so the failing table entry can be found
                    // by searching for that id string.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pair.id);
                }
            }

            // Reached only when the loop finishes. If CreateSensor, Add or AddLocale throws, the
            // flag stays false, and a later call would walk the whole list again from the first
            // element, re-adding sensors that were already registered.
            isInitialized = true;
        }


        /// <summary>
        /// Returns the parameter table as a new list of newly built elements. Every element has
        /// command 0, mode 0, text_len 0, command_length -1 and bitwidth -1. replyoffset is 0
        /// except on ECUTime and ECUOdometer. Exactly one of value, word or dword is set, always to
        /// the scale written as a string. Entries with units "bit" use bit 0, and all other entries
        /// use bit -1.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Insertion order here becomes the registration order in Activate, including the
            // raw-before-dependent pairs near the end.
            var list = new List<ECUXMLParameterElement>();
            // Reused for every entry. Each assignment creates a new object before list.Add, so the
            // list never holds the same element instance twice.
            ECUXMLParameterElement e;
            
            // Engine speed, request string "2101", read through word with scale 0.25. It sets no
            // units. Its langs entry uses the empty-string key with three nulls, the shape every
            // entry without translated text uses.
            e = new ECUXMLParameterElement()
            {
                id = "RPM", 
                command = 0, 
                mode = 0, 
                rawcommand = "2101", 
                langs = new Dictionary<string, string[]> {
                {"", new string[3]},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                word = " 0.25 ", 
                scale = 0.25, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Idle speed setpoint; the Russian long text reads as the target minimum idle speed.
            // Unlike RPM, it is read through value, with scale 0.001 and units "rpm".
            e = new ECUXMLParameterElement()
            {
                id = "RPMXX", 
                command = 0, 
                mode = 0, 
                rawcommand = "211E", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Обороты ХХ", "Заданная минимальная частота вращения на холостом ходу", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "rpm", 
                value = " 0.001 ", 
                scale = 0.001, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Rail fuel pressure, read through word with scale 10. FuelPressureDeflection and
            // FuelPressureSet below use the same word form and scale, and FuelPressureVolt further
            // down carries the sensor voltage for this pressure.
            e = new ECUXMLParameterElement()
            {
                id = "FuelPressure", 
                command = 0, 
                mode = 0, 
                rawcommand = "2103", 
                langs = new Dictionary<string, string[]> {
                {"", new string[3]},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "kpa", 
                word = " 10 ", 
                scale = 10, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Deviation of the rail fuel pressure, according to its Russian text, in kPa with
            // scale 10.
            e = new ECUXMLParameterElement()
            {
                id = "FuelPressureDeflection", 
                command = 0, 
                mode = 0, 
                rawcommand = "215F", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Откл. давл. топлива", "Отклонение давления топлива в магистрали", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "kPa", 
                word = " 10 ", 
                scale = 10, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Target (setpoint) value of the rail fuel pressure, the counterpart to the measured
            // FuelPressure above.
            e = new ECUXMLParameterElement()
            {
                id = "FuelPressureSet", 
                command = 0, 
                mode = 0, 
                rawcommand = "2164", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Заданное знач.давл. топлива", "Заданное значение (уставка) давление топлива в магистрали", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "kPa", 
                word = " 10 ", 
                scale = 10, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // First of the single-bit flags, which all use units "bit", bit 0 and scale 1, mostly
            // read through value. The Russian text names the auxiliary, normally closed
            // brake-pedal switch on input K80. F_BrakePedal1 further down is the main, normally
            // open switch on input K17.
            e = new ECUXMLParameterElement()
            {
                id = "F_BrakePedal2", 
                command = 0, 
                mode = 0, 
                rawcommand = "210E", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Сост. доп. выкл. педали тормоза", "Состояние дополнительного выключателя педали тормоза (нормально замкнутого - вход K80)", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Clutch pedal state as a single-bit flag with its own request string "210F".
            e = new ECUXMLParameterElement()
            {
                id = "F_ClutchPedal", 
                command = 0, 
                mode = 0, 
                rawcommand = "210F", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Сост. педали сцепления", "Состояние педали сцепления", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // State of terminal 15 of the vehicle electrical system, as one bit.
            e = new ECUXMLParameterElement()
            {
                id = "F_15ElectricalSystem", 
                command = 0, 
                mode = 0, 
                rawcommand = "2110", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Сост. клеммы 15 борт. сети", "Состояние клеммы 15 бортовой сети", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Mass air flow with scale 0.00634 and units "kgperhour". Like RPM, it has no
            // translated names.
            e = new ECUXMLParameterElement()
            {
                id = "MAF", 
                command = 0, 
                mode = 0, 
                rawcommand = "2111", 
                langs = new Dictionary<string, string[]> {
                {"", new string[3]},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "kgperhour", 
                value = " 0.00634 ", 
                scale = 0.00634, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Glow plug indicator lamp state, a single-bit flag.
            e = new ECUXMLParameterElement()
            {
                id = "F_GlowPlugsLED", 
                command = 0, 
                mode = 0, 
                rawcommand = "2112", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Сост. индикатора свечей накала", "Состояние индикатора свечей накаливания", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // State of the glow plug relay control signal, a single-bit flag on request string
            // "2113".
            e = new ECUXMLParameterElement()
            {
                id = "F_GlowPlugsRelay", 
                command = 0, 
                mode = 0, 
                rawcommand = "2113", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Сост. реле свечей накала", "Состояние сигнала управления реле свечей накаливания", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Voltage of accelerator pedal sensor 1. The scale 0.02441406 with units "mV" is
            // shared by every "mV" entry in this table.
            e = new ECUXMLParameterElement()
            {
                id = "PedalPositionVolt1", 
                command = 0, 
                mode = 0, 
                rawcommand = "2114", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Напр. датчика 1 аксел.", "Напряжение сигнала датчика 1 положения педали акселератора", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "mV", 
                value = " 0.02441406 ", 
                scale = 0.02441406, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Accelerator pedal sensor 2 voltage, with the same scale as sensor 1 but its own
            // request string "2115", so the two channels are read separately.
            e = new ECUXMLParameterElement()
            {
                id = "PedalPositionVolt2", 
                command = 0, 
                mode = 0, 
                rawcommand = "2115", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Напр. датчика 2 аксел.", "Напряжение сигнала датчика 2 положения педали акселератора", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "mV", 
                value = " 0.02441406 ", 
                scale = 0.02441406, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Pedal position in percent with scale 0.3921568. EngineTorqueperMax and QEGR use the
            // same scale. QTMOT, ZTRG and R_FAN are also in percent but use scale 1, and QTNVD
            // uses 0.00521.
            e = new ECUXMLParameterElement()
            {
                id = "PedalPosition", 
                command = 0, 
                mode = 0, 
                rawcommand = "2116", 
                langs = new Dictionary<string, string[]> {
                {"", new string[3]},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "percent", 
                value = " 0.3921568 ", 
                scale = 0.3921568, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Barometric pressure in kPa with scale 10, read through value.
            e = new ECUXMLParameterElement()
            {
                id = "BaroPressure", 
                command = 0, 
                mode = 0, 
                rawcommand = "2117", 
                langs = new Dictionary<string, string[]> {
                {"", new string[3]},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "kPa", 
                value = " 10 ", 
                scale = 10, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Voltage of the barometric pressure sensor, in the shared "mV" scale.
            e = new ECUXMLParameterElement()
            {
                id = "BaroPressureVolt", 
                command = 0, 
                mode = 0, 
                rawcommand = "2118", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Напр. датчика атм. давл.", "Напряжение сигнала датчика атмосферного давления", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "mV", 
                value = " 0.02441406 ", 
                scale = 0.02441406, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Voltage of the coolant temperature sensor; CoolantTemp below gives the temperature
            // itself.
            e = new ECUXMLParameterElement()
            {
                id = "CoolantTempVolt", 
                command = 0, 
                mode = 0, 
                rawcommand = "211B", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Напряжение ДТОЖ", "Напряжение датчика температуры охлаждающей жидкости", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "mV", 
                value = " 0.02441406 ", 
                scale = 0.02441406, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // First entry with a nonzero offset: -40 together with scale 1. FuelTemp and
            // IntakeAirTemp use the same pair, and EngineTorqueECU uses offset -100 with scale 2.
            e = new ECUXMLParameterElement()
            {
                id = "CoolantTemp", 
                command = 0, 
                mode = 0, 
                rawcommand = "211C", 
                langs = new Dictionary<string, string[]> {
                {"", new string[3]},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "celsius", 
                value = " 1 ", 
                scale = 1, 
                offset = -40, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Request string "2197" is out of numeric order here. The table is not sorted by
            // request string; for example, "2104" to "210C" appear at the very end.
            e = new ECUXMLParameterElement()
            {
                id = "FuelTemp", 
                command = 0, 
                mode = 0, 
                rawcommand = "2197", 
                langs = new Dictionary<string, string[]> {
                {"", new string[3]},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "celsius", 
                value = " 1 ", 
                scale = 1, 
                offset = -40, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Controller supply voltage in "volts" with scale 0.1. This is the only voltage not
            // given in "mV".
            e = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage", 
                command = 0, 
                mode = 0, 
                rawcommand = "211D", 
                langs = new Dictionary<string, string[]> {
                {"", new string[3]},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "volts", 
                value = " 0.1 ", 
                scale = 0.1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Vehicle speed in "kph" with scale 1 and no offset.
            e = new ECUXMLParameterElement()
            {
                id = "Speed", 
                command = 0, 
                mode = 0, 
                rawcommand = "211F", 
                langs = new Dictionary<string, string[]> {
                {"", new string[3]},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "kph", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Per-cycle fuel charge, which the long Russian text describes as a target value, in
            // "mgpc" with scale 1.
            e = new ECUXMLParameterElement()
            {
                id = "CycleConsumption", 
                command = 0, 
                mode = 0, 
                rawcommand = "2120", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Цикловой расход топлива", "Заданное цикловое наполнение топливом", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "mgpc", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Single-bit flag for fuel injection being inhibited by the immobilizer.
            e = new ECUXMLParameterElement()
            {
                id = "F_FuelSystemStatus_Immo", 
                command = 0, 
                mode = 0, 
                rawcommand = "2121", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Запрет впрыска от иммо", "Запрещение впрыска топлива от иммобилайзера", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Target current of the high-pressure fuel pump valve in mA, per its Russian text.
            // ICTNVD below is the measured counterpart, and QTNVD gives the duty cycle of that
            // valve's control signal.
            e = new ECUXMLParameterElement()
            {
                id = "SCTNVD", 
                command = 0, 
                mode = 0, 
                rawcommand = "213A", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Ток клапана ТНВД заданный", "Заданное значение тока управления клапаном ТНВД", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "mA", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Duty cycle of the pump valve control signal in percent, read through word with scale
            // 0.00521.
            e = new ECUXMLParameterElement()
            {
                id = "QTNVD", 
                command = 0, 
                mode = 0, 
                rawcommand = "213B", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Скважность сигнала управления клапаном ТНВД", "Скважность сигнала управления клапаном ТНВД", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "percent", 
                word = " 0.00521 ", 
                scale = 0.00521, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Measured pump valve current in mA, read through word, while the target current above
            // uses value.
            e = new ECUXMLParameterElement()
            {
                id = "ICTNVD", 
                command = 0, 
                mode = 0, 
                rawcommand = "213C", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Ток клапана ТНВД измер", "Измеренное значение тока управления клапаном ТНВД", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "mA", 
                word = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Single-bit flag telling whether synchronisation between the crankshaft and camshaft
            // sensor signals is correct.
            e = new ECUXMLParameterElement()
            {
                id = "S_SIN", 
                command = 0, 
                mode = 0, 
                rawcommand = "2159", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Синх. ДПКВ и ДПРВ", "Синхронизация по сигналам датчиков коленчатого и распределительного валов правильная?", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Fuel temperature sensor voltage, read through word, as is FuelPressureVolt. The
            // other "mV" entries use value.
            e = new ECUXMLParameterElement()
            {
                id = "FuelTempVolt", 
                command = 0, 
                mode = 0, 
                rawcommand = "215A", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Напр. датчика температуры топлива", "Напряжение сигнала датчика температуры топлива", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "mV", 
                word = " 0.02441406 ", 
                scale = 0.02441406, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Injection structure given bit by bit. It is declared with bit -1 and units "бит.
            // маска", like the numeric entries rather than the bit 0 flags.
            e = new ECUXMLParameterElement()
            {
                id = "S_INJ", 
                command = 0, 
                mode = 0, 
                rawcommand = "215B", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Структура впрыска топлива побитно", "Структура впрыска топлива побитно", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "бит. маска", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Voltage of the rail fuel pressure sensor, read through word in the shared "mV"
            // scale.
            e = new ECUXMLParameterElement()
            {
                id = "FuelPressureVolt", 
                command = 0, 
                mode = 0, 
                rawcommand = "2167", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Напр.  датчика давления топлива", "Напряжение сигнала датчика давления топлива в магистрали", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "mV", 
                word = " 0.02441406 ", 
                scale = 0.02441406, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Main brake-pedal switch signal (normally open, input K17), the counterpart to
            // F_BrakePedal2 on K80.
            e = new ECUXMLParameterElement()
            {
                id = "F_BrakePedal1", 
                command = 0, 
                mode = 0, 
                rawcommand = "2168", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Сигнал гл. выкл. педали тормоза", "Сигнал главного выключателя педали тормоза (нормально разомкнутого - вход K17)", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Overall brake pedal state as a single-bit flag, separate from the two switch
            // signals.
            e = new ECUXMLParameterElement()
            {
                id = "F_BrakePedal", 
                command = 0, 
                mode = 0, 
                rawcommand = "2186", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Сост. педали тормоза", "Состояние педали тормоза", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Engine torque in "Nm" with scale 2 and offset -100, the only entry that uses that
            // offset.
            e = new ECUXMLParameterElement()
            {
                id = "EngineTorqueECU", 
                command = 0, 
                mode = 0, 
                rawcommand = "218A", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Крутящий момент", "Крутящий момент двигателя", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "Nm", 
                value = " 2 ", 
                scale = 2, 
                offset = -100, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Ratio of current to maximum engine torque, in percent with scale 0.3921568.
            e = new ECUXMLParameterElement()
            {
                id = "EngineTorqueperMax", 
                command = 0, 
                mode = 0, 
                rawcommand = "218C", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Тек.момент/Макс.момент", "Отношение текущего крутящего момента к максимальному", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "percent", 
                value = " 0.3921568 ", 
                scale = 0.3921568, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Immobilizer lamp status. This entry and the next three are single-bit flags on
            // consecutive request strings "218D" to "2190".
            e = new ECUXMLParameterElement()
            {
                id = "S_IMMO", 
                command = 0, 
                mode = 0, 
                rawcommand = "218D", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Статус лампы иммобилайзера", "Статус лампы иммобилайзера", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Status of the OBD emissions warning lamp.
            e = new ECUXMLParameterElement()
            {
                id = "S_OBD", 
                command = 0, 
                mode = 0, 
                rawcommand = "218E", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Статус лампы токсичности OBD", "Статус лампы токсичности OBD", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Status of the EDC system fault lamp.
            e = new ECUXMLParameterElement()
            {
                id = "S_EDC", 
                command = 0, 
                mode = 0, 
                rawcommand = "218F", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Статус лампы неисправности системы EDC", "Статус лампы неисправности системы EDC", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Water-in-fuel-filter flag, taken from its sensor.
            e = new ECUXMLParameterElement()
            {
                id = "S_WATER", 
                command = 0, 
                mode = 0, 
                rawcommand = "2190", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Наличие воды в топливном фильтре (по датчику)", "Наличие воды в топливном фильтре (по датчику)", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Duty cycle of the PWM signal to the coolant temperature gauge, in percent with scale
            // 1.
            e = new ECUXMLParameterElement()
            {
                id = "QTMOT", 
                command = 0, 
                mode = 0, 
                rawcommand = "2191", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Скважность ШИМ-сигнала указателя температуры ОЖ", "Скважность ШИМ-сигнала указателя температуры ОЖ", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "percent", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Duty cycle of the EGR valve PWM control signal, in percent with scale 0.3921568.
            e = new ECUXMLParameterElement()
            {
                id = "QEGR", 
                command = 0, 
                mode = 0, 
                rawcommand = "2192", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Скважность ШИМ-сигнала управления клапаном рециркуляции", "Скважность ШИМ-сигнала управления клапаном рециркуляции", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "percent", 
                value = " 0.3921568 ", 
                scale = 0.3921568, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Air-conditioning switch-on request signal as a single bit. ACC further down is the
            // compressor relay state.
            e = new ECUXMLParameterElement()
            {
                id = "B_ACC", 
                command = 0, 
                mode = 0, 
                rawcommand = "2193", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Сигнал запроса на включение кондиционера", "Сигнал запроса на включение кондиционера", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Per-cycle cylinder air charge with scale 10. Its units string is written in
            // Cyrillic; units strings are passed on exactly as written.
            e = new ECUXMLParameterElement()
            {
                id = "CyclicAirflow", 
                command = 0, 
                mode = 0, 
                rawcommand = "2194", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Цикловое наполнение воздухом", "Цикловое наполнение цилиндров воздухом (цикл/цилиндр)", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "мг/ц", 
                value = " 10 ", 
                scale = 10, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Duration of the air-flow sensor's PWM signal in "ms" with scale 1.
            e = new ECUXMLParameterElement()
            {
                id = "QAIR", 
                command = 0, 
                mode = 0, 
                rawcommand = "2195", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Длительность ШИМ-сигнала датчика расхода воздуха", "Длительность ШИМ-сигнала датчика расхода воздуха", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "ms", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Glow plug feedback signal. It is the only bit 0 flag read through word instead of
            // value.
            e = new ECUXMLParameterElement()
            {
                id = "FD_GLOW", 
                command = 0, 
                mode = 0, 
                rawcommand = "2196", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Сигнал обратной связи со свечей накаливания", "Сигнал обратной связи со свечей накаливания", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                word = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Torque demanded by the accelerator pedal, with scale 10 and a Cyrillic units string.
            e = new ECUXMLParameterElement()
            {
                id = "EngineTorquePedal", 
                command = 0, 
                mode = 0, 
                rawcommand = "219A", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Крутящий момент заданный педалью акселератора", "Крутящий момент заданный педалью акселератора", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "Нм", 
                value = " 10 ", 
                scale = 10, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Duty cycle of the throttle valve PWM control signal, read through word with scale 1.
            e = new ECUXMLParameterElement()
            {
                id = "ZTRG", 
                command = 0, 
                mode = 0, 
                rawcommand = "21B3", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Скважность ШИМ-сигнала управления дроссельной заслонкой", "Скважность ШИМ-сигнала управления дроссельной заслонкой", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "percent", 
                word = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Raw holder for request string "21B4". It has scale 0, no units and no langs. Because
            // it sits directly ahead of ECUTime, it is registered before ECUTime is created.
            e = new ECUXMLParameterElement()
            {
                id = "ECUTime_", 
                command = 0, 
                mode = 0, 
                rawcommand = "21B4", 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                value = "0", 
                scale = 0, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            // Sets no rawcommand. Instead, basenameraw names "ECUTime_", replyoffset is 2, and the
            // value is read through dword with scale 1 in "seconds". Its localized texts
            // (controller run time while the engine runs) are under the empty-string key, not
            // "ru".
            e = new ECUXMLParameterElement()
            {
                id = "ECUTime", 
                command = 0, 
                mode = 0, 
                basenameraw = "ECUTime_", 
                langs = new Dictionary<string, string[]> {
                {"", new string[]{"Время работы ЭБУ", "Время работы контроллера в режиме работающего двигателя", null}},
        }, 
                replyoffset = 2, 
                text_len = 0, 
                command_length = -1, 
                units = "seconds", 
                dword = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Raw holder for request string "21B5", following the same pattern as ECUTime_: scale
            // 0, no units, no langs.
            e = new ECUXMLParameterElement()
            {
                id = "Odo", 
                command = 0, 
                mode = 0, 
                rawcommand = "21B5", 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                value = "0", 
                scale = 0, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            // Odometer in "km", read through dword with scale 0.001 at replyoffset 2 of "Odo". The
            // base id has no trailing underscore, so the link is the exact id string rather than a
            // naming pattern.
            e = new ECUXMLParameterElement()
            {
                id = "ECUOdometer", 
                command = 0, 
                mode = 0, 
                basenameraw = "Odo", 
                langs = new Dictionary<string, string[]> {
                {"", new string[3]},
        }, 
                replyoffset = 2, 
                text_len = 0, 
                command_length = -1, 
                units = "km", 
                dword = " 0.001 ", 
                scale = 0.001, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Intake air temperature, read through word with scale 1 and offset -40.
            e = new ECUXMLParameterElement()
            {
                id = "IntakeAirTemp", 
                command = 0, 
                mode = 0, 
                rawcommand = "21B6", 
                langs = new Dictionary<string, string[]> {
                {"", new string[3]},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "celsius", 
                word = " 1 ", 
                scale = 1, 
                offset = -40, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Operating mode of the engine cooling fan, in percent through word with scale 1.
            e = new ECUXMLParameterElement()
            {
                id = "R_FAN", 
                command = 0, 
                mode = 0, 
                rawcommand = "21B7", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Вентилятор охл. ДВС", "Режим работы электровентилятора охлаждения двигателя", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "percent", 
                word = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Air-conditioning compressor relay state as a single bit, on request string "2104".
            e = new ECUXMLParameterElement()
            {
                id = "ACC", 
                command = 0, 
                mode = 0, 
                rawcommand = "2104", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Сост. реле компрессора кондиционера", "Состояние реле компрессора кондиционера", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "bit", 
                value = " 1 ", 
                scale = 1, 
                offset = 0, 
                bit = 0, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Refrigerant pressure in the air-conditioning system, in kPa with scale 0.0015259.
            e = new ECUXMLParameterElement()
            {
                id = "PACC", 
                command = 0, 
                mode = 0, 
                rawcommand = "210A", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Давление хладагента", "Давление хладагента в системе кондиционирования", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "kPa", 
                value = " 0.0015259 ", 
                scale = 0.0015259, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);
            
            // Refrigerant pressure sensor signal in the shared "mV" scale, the raw voltage for
            // PACC above.
            e = new ECUXMLParameterElement()
            {
                id = "UPACC", 
                command = 0, 
                mode = 0, 
                rawcommand = "210C", 
                langs = new Dictionary<string, string[]> {
                {"ru", new string[]{"Сигнал датчика давления хладагента", "Сигнал датчика давления хладагента в системе кондиционера", null}},
        }, 
                replyoffset = 0, 
                text_len = 0, 
                command_length = -1, 
                units = "mV", 
                value = " 0.02441406 ", 
                scale = 0.02441406, 
                offset = 0, 
                bit = -1, 
                bitwidth = -1, 
            };
            list.Add(e);

            // The caller gets the only reference to the list. Nothing is cached, so every call
            // rebuilds all elements.
            return list;
        }
    }
}
