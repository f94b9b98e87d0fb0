/*
 * Registers a fixed set of ECU parameters, built in code, as sensors for one engine-control
 * profile. The constructor sets the inherited Namespace and English and Russian descriptions.
 * Activate asks GetAllParameterElements for a new list of ECUXMLParameterElement records, turns
 * each into a CoreSensor through the inherited CreateSensor, and adds it to the SensorRegistry
 * together with any per-language names it carries. Most records have no raw command of their own:
 * they name Core2101 as basenamedata and give an eval expression that scales one position of data.
 * Activate may run only once per instance, and a second call throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Holds no parameter data in fields; every record is rebuilt in GetAllParameterElements each
    /// time it is called.
    /// </summary>
    public class KIA_G6BV_Unl_ZrO2SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "KIA_G6BV_Unl_ZrO2.ecuxml";

        /// <summary>
        /// Guards Activate against a second run. It turns true only after the loop over all
        /// parameters has finished.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Only sets inherited descriptive members; no sensors exist until Activate is called with
        /// a registry.
        /// </summary>
        public KIA_G6BV_Unl_ZrO2SensorProvider()
        {
            Namespace = "KIA_G6BV_Unl_ZrO2";
            // Keyed by language code, here "en" and "ru", with one display text per language.
            Description = new Dictionary<string, string>() {
                {"en", "KIA G6BV Magentis KWP+OBD"},
                {"ru", "Магентис"}
            };
        }

        /// <summary>
        /// Builds every parameter record, creates a sensor for each through CreateSensor, and
        /// registers it and its localized names in the given registry.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A repeated call would add the same sensors to the registry a second time, so it is
            // refused with an exception instead.
            if (isInitialized)
                throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> parameters = GetAllParameterElements();
            // Records are handled in list order, so Core2101 reaches CreateSensor and the registry
            // before the timing and injector entries that name it as basenamedata.
            foreach (ECUXMLParameterElement parameter in parameters)
            {
                CoreSensor sensor = CreateSensor(parameter, registry);
                // A null result skips both Add and every locale for that record, and the loop
                // continues with the next parameter.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs entry maps a language code to a three-element string array, which
                    // is unpacked below.
                    foreach (KeyValuePair<string, string[]> pair in parameter.langs)
                    {
                        // The array's third element is passed before the first two. Every entry in
                        // this file leaves that third element null and fills only a short name and
                        // a long description.
                        registry.AddLocale(sensor, pair.Key,
                        pair.Value[2], pair.Value[0], pair.Value[1]);
                    }
                }
                else
                {
                    // The failure is only logged with the parameter id; Activate neither throws
                    // nor stops, so the other sensors are still registered.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }
            // Set after the whole list is processed, so only a run that reaches this point blocks
            // later calls.
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list of hand-built records in a fixed order. Every record sets command and
        /// mode to 0, bit and bitwidth to -1, and command_length to -1, except for Core2101.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> mElement = new List<ECUXMLParameterElement>();
            // One variable is reused for each record; every assignment creates a new object before
            // it is added, so the list never holds the same instance twice.
            ECUXMLParameterElement bluh;
            // Sends the raw command string as it stands. It has no eval, no units and no langs.
            bluh = new ECUXMLParameterElement{
            id = "ClearDTC",
            command= 0,
            mode= 0,
            rawcommand= "14FF00",
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            scale= 1,
            offset= 0,
            bit= -1,
            bitwidth= -1};
            mElement.Add(bluh);
            // The only record that sets clazz, here to KWPMILSensor; every other record leaves
            // clazz unset.
            bluh = new ECUXMLParameterElement{
            id = "MIL",
            command= 0,
            mode= 0,
            clazz= "KWPMILSensor",
            rawcommand= "18000000",
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            scale= 1,
            offset= 0,
            bit= -1,
            bitwidth= -1};
            mElement.Add(bluh);
            // Unlike the others it sets scale to 0 and value to "0" alongside its raw command.
            bluh = new ECUXMLParameterElement{
            id = "ResetAdaptation",
            command= 0,
            mode= 0,
            rawcommand= "305004",
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            value= "0",
            scale= 0,
            offset= 0,
            bit= -1,
            bitwidth= -1};
            mElement.Add(bluh);
            // Carries neither a raw command, nor a clazz, nor an eval; only the common defaults
            // are set.
            bluh = new ECUXMLParameterElement{
            id = "KIAGroup",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            scale= 1,
            offset= 0,
            bit= -1,
            bitwidth= -1};
            mElement.Add(bluh);
            // The one record with a command_length other than -1 (here 2) and a value of "2".
            // Every later record names this id in basenamedata.
            bluh = new ECUXMLParameterElement{
            id = "Core2101",
            command= 0,
            mode= 0,
            rawcommand= "2101",
            replyoffset= 0,
            text_len= 0,
            command_length= 2,
            value= "2",
            scale= 1,
            offset= 0,
            bit= -1,
            bitwidth= -1};
            mElement.Add(bluh);
            // eval reads position 36 and maps it linearly. A raw 100 gives 100 * -0.373533 + 72 =
            // 34.6467 degrees, and a raw 0 gives 72, so larger raw values give smaller angles.
            bluh = new ECUXMLParameterElement{
            id = "TimingAdvance",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "degree",
            eval= "get(36)*(-0.373533)+72",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"УОЗ ц1","Угол опережения зажигания, цилиндр 1", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
            // Same formula as TimingAdvance, with the position moved up by one for each cylinder:
            // 37 here, up to 41 for TimingAdvance6.
            bluh = new ECUXMLParameterElement{
            id = "TimingAdvance2",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "degree",
            eval= "get(37)*(-0.373533)+72",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"УОЗ ц2","Угол опережения зажигания, цилиндр 2", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
            bluh = new ECUXMLParameterElement{
            id = "TimingAdvance3",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "degree",
            eval= "get(38)*(-0.373533)+72",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"УОЗ ц3","Угол опережения зажигания, цилиндр 3", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
            bluh = new ECUXMLParameterElement{
            id = "TimingAdvance4",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "degree",
            eval= "get(39)*(-0.373533)+72",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"УОЗ ц4","Угол опережения зажигания, цилиндр 4", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
             // Only the read position (40) and the cylinder number in the Russian names differ
             // from the previous timing record.
             bluh = new ECUXMLParameterElement{
            id = "TimingAdvance5",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "degree",
            eval= "get(40)*(-0.373533)+72",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"УОЗ ц5","Угол опережения зажигания, цилиндр 5", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
             bluh = new ECUXMLParameterElement{
            id = "TimingAdvance6",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "degree",
            eval= "get(41)*(-0.373533)+72",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"УОЗ ц6","Угол опережения зажигания, цилиндр 6", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
             // get_wordle(42) is scaled by 0.004 to get milliseconds. A value of 1000 gives 4 ms,
             // and 250 gives 1 ms.
             bluh = new ECUXMLParameterElement{
            id = "InjectorPulseWidth1",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "ms",
            eval= "get_wordle(42)*0.004",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"Имп.форсунки 1-й цил.","Длительность времени впрыска в 1-й цилиндр", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
            // Positions go up by two from one injector record to the next: 42, 44, up to 52 for
            // cylinder 6.
            bluh = new ECUXMLParameterElement{
            id = "InjectorPulseWidth2",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "ms",
            eval= "get_wordle(44)*0.004",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"Имп.форсунки 2-й цил.","Длительность времени впрыска в 2-й цилиндр", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
             bluh = new ECUXMLParameterElement{
            id = "InjectorPulseWidth3",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "ms",
            eval= "get_wordle(46)*0.004",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"Имп.форсунки 3-й цил.","Длительность времени впрыска в 3-й цилиндр", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
             bluh = new ECUXMLParameterElement{
            id = "InjectorPulseWidth4",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "ms",
            eval= "get_wordle(48)*0.004",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"Имп.форсунки 4-й цил.","Длительность времени впрыска в 4-й цилиндр", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
             // Apart from the id and the Russian names, only the read position, here 50, changes
             // from the other per-cylinder injector records.
             bluh = new ECUXMLParameterElement{
            id = "InjectorPulseWidth5",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "ms",
            eval= "get_wordle(50)*0.004",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"Имп.форсунки 5-й цил.","Длительность времени впрыска в 5-й цилиндр", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
            bluh = new ECUXMLParameterElement{
            id = "InjectorPulseWidth6",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "ms",
            eval= "get_wordle(52)*0.004",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"Имп.форсунки 6-й цил.","Длительность времени впрыска в 6-й цилиндр", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
             // This record and InjectorPulseWidth_2 continue the same two-step spacing at 54 and
             // 56, with the same 0.004 factor. Both Russian descriptions are the same single word,
             // and only the short names tell them apart.
             bluh = new ECUXMLParameterElement{
            id = "InjectorPulseWidth",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "ms",
            eval= "get_wordle(54)*0.004",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"Впрыск емкость 1","Впрыск", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
             // Its id differs from InjectorPulseWidth2 only by the underscore, so the two must not
             // be confused when editing.
             bluh = new ECUXMLParameterElement{
            id = "InjectorPulseWidth_2",
            command= 0,
            mode= 0,
            replyoffset= 0,
            text_len= 0,
            command_length= -1,
            units= "ms",
            eval= "get_wordle(56)*0.004",
            scale= 1,
            offset= 0,
            bit= -1,
            basenamedata = "Core2101",
            langs = new Dictionary<string, string[]> () {
                    {"ru",new string[] {"Впрыск емкость 2","Впрыск", null}}
            },
            bitwidth= -1};
            mElement.Add(bluh);
            // A fresh list is returned on each call, so changes made to it by a caller do not
            // affect later calls.
            return mElement;
        }
    }
}
