/*
 * Builds a fixed list of parameter descriptions for one engine controller and turns each into a
 * sensor in a SensorRegistry. Activate walks the list from GetAllParameterElements in order. For
 * each element it asks the inherited CreateSensor for a sensor, adds that sensor, and registers
 * its locale strings. Elements that yield no sensor are logged and skipped. Most entries are
 * direct reads built from a raw command, a reply offset, a scale and an offset. Two pairs use a
 * base entry plus a dependent entry that names it by id and derives its value from an expression
 * string.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Holds all of its parameter definitions in code and gets sensor construction from
    /// BaseECUXMLSensorProvider through CreateSensor.
    /// </summary>
    public class nissanKGasSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "nissanKGas.ecuxml";
        /// <summary>
        /// Guards Activate against running twice on the same instance. It only becomes true at the
        /// end of a run that processed every element.
        /// </summary>
        bool isInitialized = false;

        /// <summary>
        /// Sets only the inherited Namespace and Description. No sensors exist until Activate is
        /// called with a registry.
        /// </summary>
        public nissanKGasSensorProvider()
        {
            Namespace = "NissanK";
            // The dictionary is keyed by language code, so adding a translation means adding
            // another key and value pair here.
            Description = new Dictionary<string, string> { { "en", "Nissan Gasoline K" }, { "ru", "" } };
        }

        /// <summary>
        /// Registers one sensor per element that CreateSensor accepts, in list order, so an entry
        /// that others depend on is registered before them.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A completed second call throws instead of adding every sensor to the registry a
            // second time.
            if (isInitialized)
                throw new Exception("Can't do double init");
            // GetAllParameterElements builds a new list on each call, so the elements seen here
            // are never shared with any other caller.
            foreach (var parameterElem in GetAllParameterElements())
            {
                // Receives the registry so the base class can build the sensor against it. A null
                // result means the element could not be turned into a sensor.
                CoreSensor sensor = CreateSensor(parameterElem, registry);
                // Locales are registered only for sensors that were created, so a skipped element
                // leaves nothing behind in the registry.
                if (sensor!=null) {
                    registry.Add(sensor);

                    //register locales
                    foreach (var locale in parameterElem.langs)
                    {
                        // The array slots are passed in the order 2, 0, 1, not in the order they
                        // are stored. For IgnitionTiming this passes null, then "Ignition Timing",
                        // then "Ignition Timing". Entries built with new string[3] pass three
                        // nulls.
                        registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
                    }
                } else
                {
                    // Logs the element id and carries on, so one bad definition does not stop the
                    // remaining sensors from registering.
                    Logger.error("ECUXMLSensorProvider", $"Sensor is null: {parameterElem.id}");
                }
            }
            // Set only after the loop ends. If CreateSensor or the registry throws partway
            // through, the flag stays false and the sensors already added remain in the registry.
            isInitialized = true;
        }

        /// <summary>
        /// Returns the full parameter table as a new list on every call. Order matters because
        /// Activate registers the entries in this sequence. Every entry sets command and mode to 0,
        /// and bit and bitwidth to -1. Entries differ in rawcommand, replyoffset, command_length,
        /// scale, offset and the value or word strings.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Holds every definition. The local parameterElem is reassigned for each entry, and
            // each instance is added right after it is created.
            var parameterElems = new List<ECUXMLParameterElement>();
            // Names a sensor class through clazz and gives no rawcommand. It is the only entry
            // here that sets clazz.
            var parameterElem = new ECUXMLParameterElement { id ="MIL", command =0,  mode =0, clazz  ="NissanMILSensor", replyoffset =0, text_len =0, command_length =-1, scale =1.0f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Gives a raw command but no units, langs, scale string or value string, unlike the
            // measured entries below.
            parameterElem = new ECUXMLParameterElement { id ="ClearDTC", command =0,  mode =0, rawcommand="14", replyoffset =0, text_len =0, command_length =-1, scale =1.0f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Sets neither rawcommand, clazz nor basenamedata, so it carries only an id and
            // default numeric fields.
            parameterElem = new ECUXMLParameterElement { id ="NissanGroup", command =0,  mode =0, replyoffset =0, text_len =0, command_length =-1, scale =1.0f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // First of the measured entries. These use replyoffset 1, command_length -1, a units
            // name, and a value string that repeats the scale with padding spaces. The four
            // temperature entries from here on share scale 1 and offset -50.
            parameterElem = new ECUXMLParameterElement { id ="CoolantTemp", command =0,  mode =0, rawcommand="2211010401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="celsius", value =" 1 ", scale =1.0f, offset =-50.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="Speed", command =0,  mode =0, rawcommand="2211020401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="kph", value =" 2 ", scale =2.0f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Scale is written as a double literal without the f suffix. A plain 0.08 compiles
            // here, so the scale field must be a double. Entries that write 1.0f, 2.0f, 0.5f or
            // 12.5f are widened exactly because those values are exact in binary. A new value such
            // as 0.1f would pick up float rounding.
            parameterElem = new ECUXMLParameterElement { id ="ControlModuleVoltage", command =0,  mode =0, rawcommand="2211030401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="volts", value =" 0.08 ", scale =0.08, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="FuelTemp", command =0,  mode =0, rawcommand="2211040401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="celsius", value =" 1 ", scale =1.0f, offset =-50.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="IntakeAirTemp", command =0,  mode =0, rawcommand="2211060401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="celsius", value =" 1 ", scale =1.0f, offset =-50.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // The timing entries from here through IgnitionTiming3 use scale -1 with a positive
            // offset that differs per entry (50, 70, 80, 110). They are the only entries whose
            // langs array fills slots 0 and 1 with English text.
            parameterElem = new ECUXMLParameterElement { id ="IgnitionTiming", command =0,  mode =0, rawcommand="2211070401", langs = new Dictionary<String, string[]> { { "", new string[] { "Ignition Timing", "Ignition Timing", null } } }, replyoffset =1, text_len =0, command_length =-1, units ="degree", value ="-1", scale =-1.0f, offset =50.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Reuses "Ignition Timing" in slot 1 while slot 0 carries the numbered name. AddLocale
            // therefore receives the same second string for all four timing entries.
            parameterElem = new ECUXMLParameterElement { id ="IgnitionTiming1", command =0,  mode =0, rawcommand="2211080401", langs = new Dictionary<String, string[]> { { "", new string[] { "Ignition Timing1", "Ignition Timing", null } } }, replyoffset =1, text_len =0, command_length =-1, units ="degree", value ="-1", scale =-1.0f, offset =70.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="IgnitionTiming2", command =0,  mode =0, rawcommand="2211090401", langs = new Dictionary<String, string[]> { { "", new string[] { "Ignition Timing2", "Ignition Timing", null } } }, replyoffset =1, text_len =0, command_length =-1, units ="degree", value ="-1", scale =-1.0f, offset =80.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="IgnitionTiming3", command =0,  mode =0, rawcommand="22110A0401", langs = new Dictionary<String, string[]> { { "", new string[] { "Ignition Timing3", "Ignition Timing", null } } }, replyoffset =1, text_len =0, command_length =-1, units ="degree", value ="-1", scale =-1.0f, offset =110.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Like ControlModuleVoltage, the scale is a double literal, and the value string
            // repeats it with padding spaces.
            parameterElem = new ECUXMLParameterElement { id ="ECUFuelLevelVolt", command =0,  mode =0, rawcommand="2211140401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="volts", value =" 0.04 ", scale =0.04, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // The 0.390625 scale is written as a double literal, so it is kept at full precision
            // and not rounded through float.
            parameterElem = new ECUXMLParameterElement { id ="EngineLoad", command =0,  mode =0, rawcommand="2211170401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="percent", value =" 0.390625 ", scale =0.390625, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // The narrow oxygen entries set value without padding spaces, while most earlier
            // entries pad it. Both forms appear in this table.
            parameterElem = new ECUXMLParameterElement { id ="Oxygen_b1s1", command =0,  mode =0, rawcommand="2211180401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="volts", value ="0.01", scale =0.01, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);

            // A base entry with no units or langs and command_length 3. It is listed immediately
            // before Oxygen_b1s1_broad, which names it through basenamedata, so Activate creates
            // and adds it to the registry first.
            parameterElem = new ECUXMLParameterElement { id ="Core2212250401", command =0,  mode =0, rawcommand="2212250401", replyoffset =0, text_len =0, command_length =3, value ="3", scale =1.0f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Has no rawcommand. It points to the base entry by id and computes its value with the
            // eval string. If get_word(0) yields 200, the result is 200 * 0.005 = 1.0 volts. Its
            // only langs key is "ru", so AddLocale receives null, the short Russian name and the
            // long Russian description.
            parameterElem = new ECUXMLParameterElement { id ="Oxygen_b1s1_broad", command =0,  mode =0, basenamedata ="Core2212250401", eval ="get_word(0)*0.005", langs = new Dictionary<String, string[]> { { "ru", new string[] { "Кислород б1 с1 (шир.)", "Напряжение на широкополосном датчике кислорода банк 1 сенсор 1", null } } }, replyoffset =0, text_len =0, command_length =-1, units ="volts", scale =1.0f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);

            parameterElem = new ECUXMLParameterElement { id ="Oxygen_b1s2", command =0,  mode =0, rawcommand="22111A0401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="volts", value ="0.01", scale =0.01, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="Oxygen_b2s1", command =0,  mode =0, rawcommand="2211190401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="volts", value ="0.01", scale =0.01, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);

            // Same pattern as the base entry above, listed just before Oxygen_b2s1_broad, which
            // references this id.
            parameterElem = new ECUXMLParameterElement { id ="Core2212260401", command =0,  mode =0, rawcommand="2212260401", replyoffset =0, text_len =0, command_length =3, value ="3", scale =1.0f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Mirrors Oxygen_b1s1_broad with the same eval expression and factor, but refers to
            // the second base entry through basenamedata.
            parameterElem = new ECUXMLParameterElement { id ="Oxygen_b2s1_broad", command =0,  mode =0, basenamedata ="Core2212260401", eval ="get_word(0)*0.005", langs = new Dictionary<String, string[]> { { "ru", new string[] { "Кислород б2 с1 (шир.)", "Напряжение на широкополосном датчике кислорода банк 2 сенсор 1", null } } }, replyoffset =0, text_len =0, command_length =-1, units ="volts", scale =1.0f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);

            // The narrow oxygen sensors are not kept together: b1s2 and b2s2 each sit after a
            // broadband pair rather than next to b1s1 and b2s1.
            parameterElem = new ECUXMLParameterElement { id ="Oxygen_b2s2", command =0,  mode =0, rawcommand="22111B0401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="volts", value ="0.01", scale =0.01, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // The two throttle voltage entries share scale 0.02 and differ only in id and
            // rawcommand.
            parameterElem = new ECUXMLParameterElement { id ="ThrottlePositionVoltage", command =0,  mode =0, rawcommand="22111C0401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="volts", value ="0.02", scale =0.02, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="ThrottlePositionVoltage2", command =0,  mode =0, rawcommand="22111D0401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="volts", value ="0.02", scale =0.02, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="ThrottlePosition", command =0,  mode =0, rawcommand="22111E0401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="percent", value ="0.35", scale =0.35, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="OilTemp", command =0,  mode =0, rawcommand="22111F0401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="celsius", value =" 1 ", scale =1.0f, offset =-50.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);

            // Scale is written as 0.5f, which widens to double exactly, so it behaves the same as
            // 0.5.
            parameterElem = new ECUXMLParameterElement { id ="PedalPosition", command =0,  mode =0, rawcommand="22117C0401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="percent", value =" 0.5 ", scale =0.5f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // The four fuel trim entries use scale 1 with offset -100, unlike the temperature
            // entries, which use offset -50.
            parameterElem = new ECUXMLParameterElement { id ="STFT1", command =0,  mode =0, rawcommand="2211230401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="percent", value =" 1 ", scale =1.0f, offset =-100.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="STFT2", command =0,  mode =0, rawcommand="2211240401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="percent", value =" 1 ", scale =1.0f, offset =-100.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="LTFT1", command =0,  mode =0, rawcommand="2211250401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="percent", value =" 1 ", scale =1.0f, offset =-100.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="LTFT2", command =0,  mode =0, rawcommand="2211260401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="percent", value =" 1 ", scale =1.0f, offset =-100.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Fuel injection timing uses the same negative scale as ignition timing, with its own
            // offsets (50, 60, 110, 112). Its langs arrays are all null, unlike the ignition
            // timing entries.
            parameterElem = new ECUXMLParameterElement { id ="FuelInjectionTiming", command =0,  mode =0, rawcommand="2211310401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="degree", value =" -1 ", scale =-1.0f, offset =50.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="FuelInjectionTiming2", command =0,  mode =0, rawcommand="2211320401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="degree", value =" -1 ", scale =-1.0f, offset =60.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="FuelInjectionTiming3", command =0,  mode =0, rawcommand="2211330401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="degree", value =" -1 ", scale =-1.0f, offset =110.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="FuelInjectionTiming4", command =0,  mode =0, rawcommand="22113D0401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="degree", value =" -1 ", scale =-1.0f, offset =112.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="EGRTemp", command =0,  mode =0, rawcommand="2211430401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="celsius", value =" 1 ", scale =1.0f, offset =-50.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Sets the 12.5 factor through value. RPM below uses the same scale but sets it
            // through word instead.
            parameterElem = new ECUXMLParameterElement { id ="FanRPM", command =0,  mode =0, rawcommand="22114A0401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="rpm", value ="12.5", scale =12.5f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="RadiatorTemp", command =0,  mode =0, rawcommand="22114B0401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="celsius", value =" 1 ", scale =1.0f, offset =-50.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="FuelTempEngine", command =0,  mode =0, rawcommand="2211520401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="celsius", value =" 1 ", scale =1.0f, offset =-50.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="FuelTempCylinder", command =0,  mode =0, rawcommand="2211530401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="celsius", value =" 1 ", scale =1.0f, offset =-50.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Scale 1 with offset 0, and a units name of liters.
            parameterElem = new ECUXMLParameterElement { id ="ECUFuelInTank", command =0,  mode =0, rawcommand="2211860401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="liters", value =" 1 ", scale =1.0f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // From here to the end, the entries set word rather than value. The word string
            // repeats the scale, as value does above.
            parameterElem = new ECUXMLParameterElement { id ="RPM", command =0,  mode =0, rawcommand="2212010401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="rpm", word ="12.5", scale =12.5f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // The word string "1" matches a scale of 1.0f and an offset of 0.
            parameterElem = new ECUXMLParameterElement { id ="DistanceMIL", command =0,  mode =0, rawcommand="2212030401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="km", word ="1", scale =1.0f, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="InjectorPulseWidth", command =0,  mode =0, rawcommand="2212060401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="ms", word ="0.01", scale =0.01, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Duplicates InjectorPulseWidth except for id and rawcommand, so a change to one scale
            // should be checked against the other.
            parameterElem = new ECUXMLParameterElement { id ="InjectorPulseWidth_B2", command =0,  mode =0, rawcommand="2212070401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="ms", word ="0.01", scale =0.01, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // The word string carries padding spaces around the number. The scale is a double
            // literal, so it keeps full precision.
            parameterElem = new ECUXMLParameterElement { id ="BaseFuelSchedulePulseWidth", command =0,  mode =0, rawcommand="2212080401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="ms", word =" 0.00048828125 ", scale =0.00048828125, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            parameterElem = new ECUXMLParameterElement { id ="MAF", command =0,  mode =0, rawcommand="2212090401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="grpersec", word ="0.01", scale =0.01, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Last entry in the table. A new definition added after it is registered last by
            // Activate.
            parameterElem = new ECUXMLParameterElement { id ="FuelPressure", command =0,  mode =0, rawcommand="22120C0401", langs = new Dictionary<String, string[]> { { "", new string[3] } }, replyoffset =1, text_len =0, command_length =-1, units ="kPa", word ="0.30517578125", scale =0.30517578125, offset =0.0f, bit =-1, bitwidth =-1 };
            parameterElems.Add(parameterElem);
            // Returns the newly built list. The caller owns it, and nothing in this class keeps a
            // reference to it.
            return parameterElems;
        }
    }
}
