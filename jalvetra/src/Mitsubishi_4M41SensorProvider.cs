/*
 * Provides the sensors for the 4M41 engine. GetAllParameterElements builds a fixed list of
 * ECUXMLParameterElement records, and Activate turns each one into a CoreSensor through the
 * inherited CreateSensor, adds it to the given SensorRegistry and registers its locale strings.
 * The list holds two kinds of entries. Request entries carry a rawcommand and an id of the form
 * CoreXXXX. Derived entries carry no command; they name a request entry through basenamedata or
 * basenameraw and compute their value with an eval expression. Activate can succeed only once per
 * instance, which the isInitialized flag enforces.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace jalvetra
{
    /// <summary>
    /// Sets both headers to the same value and supplies its own element list; creating a sensor
    /// from an element is left to the inherited CreateSensor.
    /// </summary>
    public class Mitsubishi_4M41SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = @"Mitsubishi-4M41.ecuxml";

        /// <summary>
        /// Becomes true only after Activate has walked the whole list; any later Activate on the
        /// same instance then throws.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Runs the base constructor first, then overwrites the namespace, both headers and the
        /// description. Both headers hold the same bare value here, while the panel provider passes
        /// strings of AT commands instead.
        /// </summary>
        public Mitsubishi_4M41SensorProvider() : base()
        {
            Namespace = "Mitsubishi-4M41";
            StandardHeader = "7E0";
            OBD2Header = "7E0";
            this.Description = new Dictionary<string, string>() { { "en", "Mitsubishi 4M41 (Pajero 3.2)+OBD" }, { "ru", "" } };
        }

        /// <summary>
        /// Registers sensors in list order, so every derived entry is handled after the request
        /// entry it names has already been added to the registry. A repeated call throws a plain
        /// System.Exception. Because the flag is set only at the end, an exception from
        /// CreateSensor, Add or AddLocale part way through leaves the flag false, while the sensors
        /// added before it stay in the registry.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (this.isInitialized)
            {
                throw new Exception("Can't do double init");
            }

            // The list is built fresh on every call and is not kept after Activate returns.
            List<ECUXMLParameterElement> _sensors = this.GetAllParameterElements();

            foreach (ECUXMLParameterElement data in _sensors)
            {
                // CreateSensor receives the registry as well as the element. A null result is
                // logged with the element's id and skipped, so one entry that yields no sensor
                // does not stop the rest.
                CoreSensor _sensor = this.CreateSensor(data, registry);
                if (_sensor != null)
                {
                    registry.Add(_sensor);
                    // One AddLocale call per langs entry. Every entry here that sets langs uses a
                    // single key "" mapped to a new string[3] whose three slots are null, so
                    // AddLocale gets an empty language key and three null texts. Slot 2 is passed
                    // before slots 0 and 1.
                    foreach (KeyValuePair<string, string[]> lang in data.langs)
                    {
                        registry.AddLocale(_sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + data.id);
            }
            this.isInitialized = true;

        }

        /// <summary>
        /// Builds fifteen elements in a fixed order and returns a new list of new objects on each
        /// call. Every entry sets scale 1, offset 0, and bit and bitwidth -1. Only the derived
        /// entries set units and langs, and each one appears after the request entry it names.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var result = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement _parameter = null;

            // Command-only entry: it has a rawcommand but no eval, units, base name or langs. Its
            // command_length is -1 rather than the 2 used by the CoreXXXX request entries.
            _parameter = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command =0,
                mode = 0,  
                mask = null,
                eval = null,
                clazz = null,
                format = null,
                descr = null,
                units = null,
                coeff = null,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = null,
                basenamedata = null,
                basenameraw = null,
                rawcommand = "14FF00",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // The only entry in this list that names a clazz; that string reaches CreateSensor
            // together with the rest of the element.
            _parameter = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0,
                mode = 0,
                mask = null,
                eval = null,
                clazz = "KWPMILSensor",
                format = null,
                descr = null,
                units = null,
                coeff = null,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = null,
                basenamedata = null,
                basenameraw = null,
                rawcommand = "1800FF00",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // Request entry: its rawcommand matches the id suffix, command_length is 2 and value
            // is the string "2", the same pattern as every other CoreXXXX entry. It has no eval or
            // units of its own; CycleConsumption reads its data.
            _parameter = new ECUXMLParameterElement()
            {
                id = "Core214A",
                command = 0,
                mode = 0,
                mask = null,
                eval = null,
                clazz = null,
                format = null,
                descr = null,
                units = null,
                coeff = null,
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                basenamedata = null,
                basenameraw = null,
                rawcommand = "214A",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // Derived from Core214A through basenamedata. Example: with get(0) yielding 30,
            // "get(0)/2" gives 15, reported in "mmpc".
            _parameter = new ECUXMLParameterElement()
            {
                id = "CycleConsumption",
                command = 0,
                mode = 0,
                mask = null,
                eval = "get(0)/2",
                clazz = null,
                format = null,
                descr = null,
                units = "mmpc",
                coeff = null,
                langs = new Dictionary<string, string[]>() { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = null,
                basenamedata = "Core214A",
                basenameraw = null,
                rawcommand = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // Request entry with the same pattern as Core214A; its data feeds
            // CycleConsumptionLast.
            _parameter = new ECUXMLParameterElement()
            {
                id = "Core2151",
                command = 0,
                mode = 0,
                mask = null,
                eval = null,
                clazz = null,
                format = null,
                descr = null,
                units = null,
                coeff = null,
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                basenamedata = null,
                basenameraw = null,
                rawcommand = "2151",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // Same formula as CycleConsumption, only with extra parentheses, applied to Core2151
            // instead of Core214A.
            _parameter = new ECUXMLParameterElement()
            {
                id = "CycleConsumptionLast",
                command = 0,
                mode = 0,
                mask = null,
                eval = "(get(0))/2",
                clazz = null,
                format = null,
                descr = null,
                units = "mmpc",
                coeff = null,
                langs = new Dictionary<string, string[]>() { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = null,
                basenamedata = "Core2151",
                basenameraw = null,
                rawcommand = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // One request entry serves two derived entries, because both ControlModuleVoltage and
            // RPM1 name Core2101.
            _parameter = new ECUXMLParameterElement()
            {
                id = "Core2101",
                command = 0,
                mode = 0,
                mask = null,
                eval = null,
                clazz = null,
                format = null,
                descr = null,
                units = null,
                coeff = null,
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                basenamedata = null,
                basenameraw = null,
                rawcommand = "2101",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // Unlike every other derived entry, this one names its base through basenameraw, not
            // basenamedata. Example: get(0) yielding 192 gives 192 * 0.0734375 = 14.1 volts.
            _parameter = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                mask = null,
                eval = "(get(0))*0.0734375",
                clazz = null,
                format = null,
                descr = null,
                units = "volts",
                coeff = null,
                langs = new Dictionary<string, string[]>() { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = null,
                basenamedata = null,
                basenameraw = "Core2101",
                rawcommand = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // Reads position 2 of Core2101's data. Example: get(2) yielding 32 gives 32 * 25 = 800
            // rpm.
            _parameter = new ECUXMLParameterElement()
            {
                id = "RPM1",
                command = 0,
                mode = 0,
                mask = null,
                eval = "get(2)*25",
                clazz = null,
                format = null,
                descr = null,
                units = "rpm",
                coeff = null,
                langs = new Dictionary<string, string[]>() { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = null,
                basenamedata = "Core2101",
                basenameraw = null,
                rawcommand = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // Request entry whose data feeds ATFTemp.
            _parameter = new ECUXMLParameterElement()
            {
                id = "Core2103",
                command = 0,
                mode = 0,
                mask = null,
                eval = null,
                clazz = null,
                format = null,
                descr = null,
                units = null,
                coeff = null,
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                basenamedata = null,
                basenameraw = null,
                rawcommand = "2103",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // Applies an offset of -40. Example: get(0) of 120 gives 80; any reading below 40
            // yields a negative temperature.
            _parameter = new ECUXMLParameterElement()
            {
                id = "ATFTemp",
                command = 0,
                mode = 0,
                mask = null,
                eval = "get(0)-40",
                clazz = null,
                format = null,
                descr = null,
                units = "celsius",
                coeff = null,
                langs = new Dictionary<string, string[]>() { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = null,
                basenamedata = "Core2103",
                basenameraw = null,
                rawcommand = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // Request entry whose data feeds RPM2.
            _parameter = new ECUXMLParameterElement()
            {
                id = "Core2144",
                command = 0,
                mode = 0,
                mask = null,
                eval = null,
                clazz = null,
                format = null,
                descr = null,
                units = null,
                coeff = null,
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                basenamedata = null,
                basenameraw = null,
                rawcommand = "2144",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // Uses get_word(2) without scaling, unlike RPM1, which multiplies a single reading by
            // 25. The two rpm sensors come from different requests, Core2101 and Core2144.
            _parameter = new ECUXMLParameterElement()
            {
                id = "RPM2",
                command = 0,
                mode = 0,
                mask = null,
                eval = "get_word(2)",
                clazz = null,
                format = null,
                descr = null,
                units = "rpm",
                coeff = null,
                langs = new Dictionary<string, string[]>() { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = null,
                basenamedata = "Core2144",
                basenameraw = null,
                rawcommand = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // Request entry whose data feeds FuelTemp.
            _parameter = new ECUXMLParameterElement()
            {
                id = "Core2149",
                command = 0,
                mode = 0,
                mask = null,
                eval = null,
                clazz = null,
                format = null,
                descr = null,
                units = null,
                coeff = null,
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                basenamedata = null,
                basenameraw = null,
                rawcommand = "2149",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // Same -40 offset as ATFTemp, but read at position 4. Example: get(4) of 60 gives 20.
            _parameter = new ECUXMLParameterElement()
            {
                id = "FuelTemp",
                command = 0,
                mode = 0,
                mask = null,
                eval = "get(4)-40",
                clazz = null,
                format = null,
                descr = null,
                units = "celsius",
                coeff = null,
                langs = new Dictionary<string, string[]>() { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = null,
                basenamedata = "Core2149",
                basenameraw = null,
                rawcommand = null,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            result.Add(_parameter);
            // The order of this list is the order in which Activate creates and registers the
            // sensors.
            return result;
        }
    }
}
