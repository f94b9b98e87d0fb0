/*
 * Registers a fixed set of sensor definitions for one engine control unit into a SensorRegistry.
 * GetAllParameterElements builds the definitions in code as ECUXMLParameterElement objects. Each
 * has an id, then either a raw request string or a reference to another entry, plus scaling
 * fields. Activate turns each definition into a sensor through the inherited CreateSensor, adds it
 * to the registry and attaches its per-language labels. A flag lets Activate complete only once
 * per instance; the constructor sets Namespace and Description before that.
 */
using jalvetra.Sensors;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Derives from BaseECUXMLSensorProvider, which supplies the Namespace, Description and
    /// CreateSensor members used here. This class adds only the hard-coded parameter table and the
    /// registration loop.
    /// </summary>
    public class Magneti_Marelli_IAW_4AF_4EF_59F_5AFSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Same stem as the Namespace value assigned in the constructor, with the .ecuxml extension
        /// appended.
        /// </summary>
        public const string NAME = "Magneti_Marelli_IAW_4AF_4EF_59F_5AF.ecuxml";
        /// <summary>
        /// Set only at the end of an Activate call that ran to completion, and never reset
        /// afterwards.
        /// </summary>
        bool isInitialized;
        /// <summary>
        /// Sets identity fields only; no parameter is built or registered until Activate runs.
        /// </summary>
        public Magneti_Marelli_IAW_4AF_4EF_59F_5AFSensorProvider()
        {
            Namespace = "Magneti_Marelli_IAW_4AF_4EF_59F_5AF";
            // Keyed by language code; the ru key is present but maps to an empty string, so only
            // en carries a label.
            Description = new Dictionary<string, string>()
            {
                { "en","Fiat Panda (MM IAW 4AF//4EF//59F//5AF)" },
                { "ru","" }
            };
        }
        /// <summary>
        /// Builds the parameter list fresh, creates one sensor per entry and registers it together
        /// with its localized labels. Entries whose sensor comes back null are logged and skipped,
        /// so the rest still register. A second call after a completed one throws before touching
        /// the registry.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new System.Exception("Can't do double init");
            // Each call returns new element objects, so nothing from an earlier attempt is shared.
            var list = GetAllParameterElements();
            foreach (var param in list)
            {
                // The registry is passed along with the element. In the list, every entry that
                // names another through basename or basenameraw comes after the entry it names, so
                // that entry has already been processed by then.
                var sensor = CreateSensor(param, registry);
                if (sensor != null)
                {
                    // The sensor is added before its locales, so each AddLocale call refers to a
                    // sensor already in the registry.
                    registry.Add(sensor);
                    foreach (var l in param.langs)
                    {
                        // Each langs value is a three-slot array passed out of order: slot 2
                        // first, then slots 0 and 1. In the entries below, slot 0 holds the
                        // shorter label, slot 1 the longer one, and slot 2 is null.
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                    }
                }
                else
                {
                    // No locales are added for a skipped entry and the loop carries on, so one
                    // failed definition does not stop the others.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + param.id);
                }
            }
            // Reached only if the whole loop finished without an exception. A throw leaves the
            // flag false, so a later call walks the full list again against the same registry.
            isInitialized = true;
        }
        /// <summary>
        /// Returns the definitions in a fixed order. Every entry sets command and mode to 0 and bit
        /// and bitwidth to -1, and command_length is -1 for all but Core1A80. Where word is set, it
        /// repeats scale as a space-padded string, such as " 0.1 " beside 0.1.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var ret = new List<ECUXMLParameterElement>();
            // p is reassigned to a new object for each entry, so objects already added to ret are
            // not changed. This first entry has neither a rawcommand nor any base reference.
            ECUXMLParameterElement p = new ECUXMLParameterElement()
            {id = "FiatAlfaLancia", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // The only entry that names a class through clazz; all other entries leave clazz
            // unset.
            p = new ECUXMLParameterElement()
            {id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // Like MIL, this entry sets a raw request but no langs, units or word.
            p = new ECUXMLParameterElement()
            {id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // The only entry with command_length 2 and a value field. The four entries that follow
            // all point to it through basenameraw and basenamedata, and differ from one another in
            // replyoffset, text_len and flags.
            p = new ECUXMLParameterElement()
            {id = "Core1A80", command = 0, mode = 0, rawcommand = "1A80", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // Read as offset and length, the text windows of this entry and the next two into the
            // Core1A80 reply are 0–7, 11–21 and 23–29, so they do not overlap.
            p = new ECUXMLParameterElement()
            {id = "FiatDrawing", command = 0, mode = 0, basenameraw = "Core1A80", basenamedata = "Core1A80", is_text = true, replyoffset = 0, text_len = 8, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "SW_Num", command = 0, mode = 0, basenameraw = "Core1A80", basenamedata = "Core1A80", is_text = true, replyoffset = 11, text_len = 11, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "SW_Ver", command = 0, mode = 0, basenameraw = "Core1A80", basenamedata = "Core1A80", is_text = true, replyoffset = 23, text_len = 7, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // The only is_dump entry; read the same way, its window is 57–60. The verbatim units
            // string keeps its backslashes exactly as written.
            p = new ECUXMLParameterElement()
            {id = "ECUDateReprogramming", command = 0, mode = 0, basenameraw = "Core1A80", basenamedata = "Core1A80", is_dump = true, langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Дата програм.ЭБУ", "Дата перепрограммирования", null} }}, replyoffset = 57, text_len = 4, command_length = -1, units = @"yyyy\mm\dd", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // From here on, each measurement entry carries its own rawcommand and a replyoffset of
            // 0. An entry whose langs is keyed by "" still reaches AddLocale once in Activate,
            // with three null slots.
            p = new ECUXMLParameterElement()
            {id = "RPM", command = 0, mode = 0, rawcommand = "2130", langs = new Dictionary<string, string[]>() { {"", new string[3] {null, null, null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"rpm", word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "IntakeManifoldPressure", command = 0, mode = 0, rawcommand = "2131", langs = new Dictionary<string, string[]>() { {"", new string[3] {null, null, null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"kPa", word = " 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // Scale 1 with offset -40: if the raw reading is multiplied by scale and then shifted
            // by offset, a raw 100 gives 60.
            p = new ECUXMLParameterElement()
            {id = "IntakeAirTemp", command = 0, mode = 0, rawcommand = "2132", langs = new Dictionary<string, string[]>() { {"", new string[3] {null, null, null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"celsius", word = " 1 ", scale = 1, offset = -40, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "CoolantTemp", command = 0, mode = 0, rawcommand = "2133", langs = new Dictionary<string, string[]>() { {"", new string[3] {null, null, null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"celsius", word = " 1 ", scale = 1, offset = -40, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "ThrottlePosition", command = 0, mode = 0, rawcommand = "2134", langs = new Dictionary<string, string[]>() { {"", new string[3] {null, null, null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"degree", word = " 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // One of five signed entries, alongside the four ReductionSparkAdvance entries; every
            // other entry leaves signed unset.
            p = new ECUXMLParameterElement()
            {id = "TimingAdvance", command = 0, mode = 0, rawcommand = "2137", langs = new Dictionary<string, string[]>() { {"", new string[3] {null, null, null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"degree", word = " 0.1 ", signed = true, scale = 0.1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // Scale 0.125 is exactly 1/8, so under a plain multiply a raw 80 gives 10.
            p = new ECUXMLParameterElement()
            {id = "EngineLoad", command = 0, mode = 0, rawcommand = "2138", langs = new Dictionary<string, string[]>() { {"", new string[3] {null, null, null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"kgperhour", word = " 0.125 ", scale = 0.125, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // Scale 0.002 under a plain multiply turns a raw 1500 into 3.
            p = new ECUXMLParameterElement()
            {id = "InjectorPulseWidth", command = 0, mode = 0, rawcommand = "2139", langs = new Dictionary<string, string[]>() { {"", new string[3] {null, null, null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"ms", word = " 0.002 ", scale = 0.002, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "RPMSetup", command = 0, mode = 0, rawcommand = "213A", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Заданый ХХ", "Заданные обороты холостого хода", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"rpm", word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "MotorPosition", command = 0, mode = 0, rawcommand = "213B", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Положение шагового двигателя", "Положение шагового двигателя", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"step", word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "ControlModuleVoltage", command = 0, mode = 0, rawcommand = "213C", langs = new Dictionary<string, string[]>() { {"", new string[3] {null, null, null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"volts", word = " 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "ReductionSparkAdvance_1", command = 0, mode = 0, rawcommand = "213D", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Уменьшение ОЗ ц1", "Уменьшение опережения зажигания ц1", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"", word = " 0.1 ", signed = true, scale = 0.1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "ReductionSparkAdvance_2", command = 0, mode = 0, rawcommand = "213E", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Уменьшение ОЗ ц2", "Уменьшение опережения зажигания ц2", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"", word = " 0.1 ", signed = true, scale = 0.1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "ReductionSparkAdvance_3", command = 0, mode = 0, rawcommand = "213F", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Уменьшение ОЗ ц3", "Уменьшение опережения зажигания ц3", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"", word = " 0.1 ", signed = true, scale = 0.1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "ReductionSparkAdvance_4", command = 0, mode = 0, rawcommand = "2140", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Уменьшение ОЗ ц4", "Уменьшение опережения зажигания ц4", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"", word = " 0.1 ", signed = true, scale = 0.1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // The four knock entries share scale 0.00488; under a plain multiply a raw 1000 gives
            // 4.88.
            p = new ECUXMLParameterElement()
            {id = "KnockSensorVoltage_1", command = 0, mode = 0, rawcommand = "2141", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Напр ДД цил 1", "Напряжение датчика детонации цилиндр 1", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"volts", word = " 0.00488 ", scale = 0.00488, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "KnockSensorVoltage_2", command = 0, mode = 0, rawcommand = "2142", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Напр ДД цил 2", "Напряжение датчика детонации цилиндр 2", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"mV", word = " 0.00488 ", scale = 0.00488, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "KnockSensorVoltage_3", command = 0, mode = 0, rawcommand = "2143", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Напр ДД цил 3", "Напряжение датчика детонации цилиндр 3", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"mV", word = " 0.00488 ", scale = 0.00488, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "KnockSensorVoltage_4", command = 0, mode = 0, rawcommand = "2144", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Напр ДД цил 4", "Напряжение датчика детонации цилиндр 4", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"mV", word = " 0.00488 ", scale = 0.00488, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "LambdaVoltage_1", command = 0, mode = 0, rawcommand = "2145", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Напр лямбды 1", "Напряжение лямбды 1 перед катализатором", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"mV", word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "LambdaVoltage_2", command = 0, mode = 0, rawcommand = "2146", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Напр лямбды 2", "Напряжение лямбды 2 после катализатором", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"mV", word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // Scale 0.000025: a raw 40000 multiplied by it gives exactly 1.
            p = new ECUXMLParameterElement()
            {id = "LambdaProbeIntegrator_1", command = 0, mode = 0, rawcommand = "2147", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Интегратор зонда лямбды 1", "Интегратор зонда лямбды 1", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"percent", word = " 0.000025 ", scale = 0.000025, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "LambdaProbeIntegrator_2", command = 0, mode = 0, rawcommand = "2148", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Интегратор зонда лямбды 2", "Интегратор зонда лямбды 2", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"percent", word = " 0.000025 ", scale = 0.000025, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "Speed", command = 0, mode = 0, rawcommand = "2153", langs = new Dictionary<string, string[]>() { {"", new string[3] {null, null, null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"kph", word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "CoilChargingTime_1", command = 0, mode = 0, rawcommand = "2154", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Время заряда катушки 1", "Время заряда катушки 1", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"ms", word = " 0.002 ", scale = 0.002, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "CoilChargingTime_2", command = 0, mode = 0, rawcommand = "2155", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Время заряда катушки 2", "Время заряда катушки 2", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"ms", word = " 0.002 ", scale = 0.002, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "PowerLatchDuration", command = 0, mode = 0, rawcommand = "2156", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Продолжительность Power latch", "Продолжительность Power latch", null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"ms", word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            p = new ECUXMLParameterElement()
            {id = "BaroPressure", command = 0, mode = 0, rawcommand = "2160", langs = new Dictionary<string, string[]>() { {"", new string[3] {null, null, null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"kPa", word = " 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // Other entries build on this one: both AT_P_N and ShiftPosition name it as basename.
            p = new ECUXMLParameterElement()
            {id = "ShiftPositionECU", command = 0, mode = 0, rawcommand = "2161", langs = new Dictionary<string, string[]>() { {"", new string[3] {null, null, null} }}, replyoffset = 0, text_len = 0, command_length = -1, units = @"", word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // Has no request of its own. It is defined through eval on ShiftPositionECU, which
            // comes earlier in the list.
            p = new ECUXMLParameterElement()
            {id = "AT_P_N", command = 0, mode = 0, basename = "ShiftPositionECU", eval = "Sensor_Value = 0 ", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // The eval passes values below 7 through unchanged and maps 7 and above to 0. For
            // example, 4 stays 4 and 9 becomes 0.
            p = new ECUXMLParameterElement()
            {id = "ShiftPosition", command = 0, mode = 0, basename = "ShiftPositionECU", eval = "Sensor_Value < 7 ? Sensor_Value : 0", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // eval combines three values into one number as get(0)*65536 + get(1)*256 + get(2), so
            // values 1, 2 and 3 give 65536 + 512 + 3 = 66051. Unlike the other raw-command
            // measurements, no word is set here.
            p = new ECUXMLParameterElement()
            {id = "ECU_Odometer", command = 0, mode = 0, rawcommand = "2171", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Одометр (ЭБУ)", "Одометр (ЭБУ)", null} }}, eval = "get(0)*65536+get(1)*256+get(2)", replyoffset = 0, text_len = 0, command_length = -1, units = @"km", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // Sets word and scale 1 but no units field at all, unlike the measurements above it.
            p = new ECUXMLParameterElement()
            {id = "NumberOfRewrites", command = 0, mode = 0, rawcommand = "2172", langs = new Dictionary<string, string[]>() { {"ru", new string[3] {"Кол-во перезаписи флеш", "Количество перезаписи флеш-ROM", null} }}, replyoffset = 0, text_len = 0, command_length = -1, word = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            ret.Add(p);
            // The list keeps insertion order, and Activate registers the sensors in that same
            // order.
            return ret;
        }
    }
}
