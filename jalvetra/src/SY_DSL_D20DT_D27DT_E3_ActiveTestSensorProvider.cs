/*
 * Registers a fixed set of active-test parameters for one ECU with a SensorRegistry.
 * GetAllParameterElements builds that set in code: two standalone entries, then groups of four.
 * Each group pairs ON and OFF command entries with a status query entry and a status entry that
 * names the query by basename. Activate walks the list once, turns each element into a sensor
 * through CreateSensor, adds it to the registry and registers one locale per langs entry. The
 * isInitialized flag links the two methods: a provider instance can complete Activate once, and
 * any later call throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Namespace, Description, CreateSensor and Logger are not declared in this class. The class's
    /// own work is the hard-coded element list and the loop that registers it.
    /// </summary>
    public class SY_DSL_D20DT_D27DT_E3_ActiveTestSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant holding the definition file name. Its stem matches the "en" Description
        /// text set in the constructor.
        /// </summary>
        public const string NAME = "SY_DSL_D20DT_D27DT_E3_ActiveTest.ecuxml";

        /// <summary>
        /// Guard for Activate. It is false when the instance is constructed and becomes true only
        /// after Activate has processed the whole element list.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets only the provider's identity: the namespace string and a description map keyed by
        /// language code. The element list is not built here; Activate builds it.
        /// </summary>
        public SY_DSL_D20DT_D27DT_E3_ActiveTestSensorProvider() : base()
        {
            // Every instance gets the same namespace string, whatever registry it is later
            // activated against.
            Namespace = "SY_ActiveTest";
            // The map is keyed by language code. The "en" value is the NAME constant without its
            // .ecuxml suffix.
            Description = new Dictionary<string, String>
            {
                { "en", "SY_DSL_D20DT_D27DT_E3_ActiveTest" },
                { "ru", "" }
            };
        }

        /// <summary>
        /// Creates a sensor for every element returned by GetAllParameterElements and adds each
        /// non-null sensor, plus its locale strings, to the given registry. Elements are processed
        /// in list order, so sensors reach the registry in the order they are listed below.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call on an instance that already completed Activate throws System.Exception
            // before anything is added. Callers must activate each instance once and not rely on a
            // repeat call being ignored.
            if (isInitialized)
                throw new System.Exception("Can't do double init");
            // The list is built fresh on each call. The elements handed to CreateSensor are new
            // objects, not shared with any earlier call.
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (ECUXMLParameterElement el in sensors)
            {
                // CreateSensor is given the same registry that earlier iterations have already
                // added to. A null result does not stop the loop; it goes to the else branch.
                CoreSensor sensor = CreateSensor(el, registry);
                if (sensor != null)
                {
                    // The sensor is added first, and only then are its locales registered against
                    // that same sensor object.
                    registry.Add(sensor);
                    // The ON, OFF and two standalone entries set no langs in their initializers.
                    // For them, what this loop sees depends on the default langs value of
                    // ECUXMLParameterElement.
                    foreach (KeyValuePair<string, string[]> stringPair in el.langs)
                    {
                        // Each langs value is a three-slot array, passed in the order slot 2, slot
                        // 0, slot 1. For EGR the entry is "ru" to { "EGR", null, null }, so the
                        // call becomes AddLocale(sensor, "ru", null, "EGR", null). Every array in
                        // this file fills only slot 0.
                        registry.AddLocale(sensor, stringPair.Key, stringPair.Value[2], stringPair.Value[0], stringPair.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is logged with the element id and skipped. It is neither added
                    // nor given locales, and the loop carries on with the next element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }

            // The flag is set only after the loop ends. If CreateSensor, Add or AddLocale throws
            // part way, the flag stays false and nothing here removes the sensors that were
            // already added.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the complete parameter table by hand, in a fixed order that Activate keeps when
        /// it registers sensors. Every entry has command 0, mode 0, text_len 0, command_length -1,
        /// offset 0 and bitwidth -1. The entries differ only in id, rawcommand or basename, value,
        /// scale, replyoffset, bit and langs.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // A new list is created on each call, so changes a caller makes to the returned list
            // or its elements do not carry over to later calls.
            List<ECUXMLParameterElement> parameters = new List<ECUXMLParameterElement>();

            // One variable is reassigned for every entry. Each assignment creates a new object
            // before Add, so no instance appears in the list twice.
            ECUXMLParameterElement el;

            // Standalone entry whose rawcommand 3B50 does not use the 30 prefix shared by the
            // groups below. It has value "0" and scale 0 like the ON and OFF entries, and no
            // status entry names it as basename.
            el = new ECUXMLParameterElement() { id = "RailPressureInitialization", command = 0, mode = 0, rawcommand = "3B50", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // The only entry with neither rawcommand nor basename, and no value either. It has
            // scale 1, replyoffset 0 and no langs.
            el = new ECUXMLParameterElement() { id = "SYGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // EGR group, the first of 19 four-entry groups. In every group the raw commands share
            // the prefix 30 and a middle byte that rises by one per group in hex, from 10 here to
            // 22 for INJ5. The last byte is 06 for the _ON id, 05 for _OFF and 01 for the query
            // entry. ON and OFF entries have value "0", scale 0 and bit -1, with no langs.
            el = new ECUXMLParameterElement() { id = "EGR_ON", command = 0, mode = 0, rawcommand = "301006", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // Differs from EGR_ON only in id and in the last byte of rawcommand: 05 instead of 06.
            el = new ECUXMLParameterElement() { id = "EGR_OFF", command = 0, mode = 0, rawcommand = "301005", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // Query entry of the group: last byte 01, replyoffset 1 instead of 0, value "1" and
            // scale 1. EGR_Status below names its id as basename, so renaming this id means
            // changing that basename as well.
            el = new ECUXMLParameterElement() { id = "EGR", command = 0, mode = 0, rawcommand = "301001", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "EGR", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // Status entry: no rawcommand of its own, basename set to the query entry's id, bit 0
            // where every entry that is not a status entry uses -1, and replyoffset back to 0. It
            // comes after the entry it names, so Activate registers the named sensor first;
            // reordering the list would change that.
            el = new ECUXMLParameterElement() { id = "EGR_Status", command = 0, mode = 0, basename = "EGR", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Клапан EGR", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // Glow plug group, middle byte 11. ON, OFF and query are 301106, 301105 and 301101,
            // with the same layout as EGR.
            el = new ECUXMLParameterElement() { id = "GlowPlug_ON", command = 0, mode = 0, rawcommand = "301106", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "GlowPlug_OFF", command = 0, mode = 0, rawcommand = "301105", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // Query entry GlowPlug_stat, named below as basename by GlowPlug_Status.
            el = new ECUXMLParameterElement() { id = "GlowPlug_stat", command = 0, mode = 0, rawcommand = "301101", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Свеча накала", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // This status entry has two langs entries, an empty-string key and "ru", so Activate
            // makes two AddLocale calls for it where most status entries get one.
            el = new ECUXMLParameterElement() { id = "GlowPlug_Status", command = 0, mode = 0, basename = "GlowPlug_stat", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "Glow Plug", null, null } },
					{ "ru", new string[] { "Свеча накала", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // IMV valve group, middle byte 12, giving 301206, 301205 and 301201. Its query and
            // status entries use only the empty-string langs key, while the EGR and injector
            // groups use "ru".
            el = new ECUXMLParameterElement() { id = "IMV_Valve_ON", command = 0, mode = 0, rawcommand = "301206", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "IMV_Valve_OFF", command = 0, mode = 0, rawcommand = "301205", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "IMV_Valve_stat", command = 0, mode = 0, rawcommand = "301201", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "IMV Valve", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // Status entry whose basename IMV_Valve_stat must match the query id above exactly,
            // including case.
            el = new ECUXMLParameterElement() { id = "IMV_Valve_Status", command = 0, mode = 0, basename = "IMV_Valve_stat", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "IMV Valve", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // VGT valve group, middle byte 13, giving 301306, 301305 and 301301, laid out like the
            // IMV group.
            el = new ECUXMLParameterElement() { id = "VGT_Valve_ON", command = 0, mode = 0, rawcommand = "301306", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "VGT_Valve_OFF", command = 0, mode = 0, rawcommand = "301305", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "VGT_Valve_stat", command = 0, mode = 0, rawcommand = "301301", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "VGT Valve", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // Reads from VGT_Valve_stat through basename, with bit 0 and replyoffset 0 like every
            // status entry.
            el = new ECUXMLParameterElement() { id = "VGT_Valve_Status", command = 0, mode = 0, basename = "VGT_Valve_stat", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "VGT Valve", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // Fan group with middle byte 14. Its ON and OFF ids end in _2, and its query entry is
            // FAN_HI, which FAN_Status_2 names as basename.
            el = new ECUXMLParameterElement() { id = "FAN_ON_2", command = 0, mode = 0, rawcommand = "301406", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "FAN_OFF_2", command = 0, mode = 0, rawcommand = "301405", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "FAN_HI", command = 0, mode = 0, rawcommand = "301401", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "FAN HI", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "FAN_Status_2", command = 0, mode = 0, basename = "FAN_HI", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "FAN HI", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // Second fan group, middle byte 15. The ON and OFF ids end in _1, the query is
            // FAN_Low, and the status entry is FAN_Status with no suffix.
            el = new ECUXMLParameterElement() { id = "FAN_ON_1", command = 0, mode = 0, rawcommand = "301506", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "FAN_OFF_1", command = 0, mode = 0, rawcommand = "301505", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "FAN_Low", command = 0, mode = 0, rawcommand = "301501", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "FAN Low", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // The basename FAN_Low ties this status entry to the 301501 query above, not to the
            // FAN_HI group.
            el = new ECUXMLParameterElement() { id = "FAN_Status", command = 0, mode = 0, basename = "FAN_Low", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "FAN Low", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // Power relay group, middle byte 16, giving 301606, 301605 and 301601.
            el = new ECUXMLParameterElement() { id = "PowerRelay_ON", command = 0, mode = 0, rawcommand = "301606", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "PowerRelay_OFF", command = 0, mode = 0, rawcommand = "301605", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // The query entry here uses the "ru" key while its status entry uses the empty-string
            // key, so the two sensors get locales under different keys.
            el = new ECUXMLParameterElement() { id = "PowerRelay", command = 0, mode = 0, rawcommand = "301601", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Power Relay", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "PowerRelay_Status", command = 0, mode = 0, basename = "PowerRelay", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "Power Relay", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // MIL group, middle byte 17, giving 301706, 301705 and 301701.
            el = new ECUXMLParameterElement() { id = "MIL_ON", command = 0, mode = 0, rawcommand = "301706", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "MIL_OFF", command = 0, mode = 0, rawcommand = "301705", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "MIL_stat", command = 0, mode = 0, rawcommand = "301701", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Лампа MIL", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // Like GlowPlug_Status, this status entry carries both an empty-string key and a "ru"
            // key, producing two AddLocale calls.
            el = new ECUXMLParameterElement() { id = "MIL_Status", command = 0, mode = 0, basename = "MIL_stat", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "MIL lamp", null, null } },
					{ "ru", new string[] { "Лампа MIL", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // Glow plug lamp group, middle byte 18, giving 301806, 301805 and 301801. It is
            // separate from the glow plug group at middle byte 11.
            el = new ECUXMLParameterElement() { id = "GlowPlugLamp_ON", command = 0, mode = 0, rawcommand = "301806", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "GlowPlugLamp_OFF", command = 0, mode = 0, rawcommand = "301805", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "GlowPlugLamp_stat", command = 0, mode = 0, rawcommand = "301801", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Лампа свечи накала", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            // Status entry with two langs entries. Its basename GlowPlugLamp_stat ties it to the
            // 301801 query.
            el = new ECUXMLParameterElement() { id = "GlowPlugLamp_Status", command = 0, mode = 0, basename = "GlowPlugLamp_stat", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "Glow Plug Lamp", null, null } },
					{ "ru", new string[] { "Лампа свечи накала", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // Immobiliser lamp group, middle byte 19, giving 301906, 301905 and 301901. The query
            // id has no _stat suffix, so the status basename is ImmoLamp.
            el = new ECUXMLParameterElement() { id = "ImmoLamp_ON", command = 0, mode = 0, rawcommand = "301906", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "ImmoLamp_OFF", command = 0, mode = 0, rawcommand = "301905", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "ImmoLamp", command = 0, mode = 0, rawcommand = "301901", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Лампа Иммо", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "ImmoLamp_Status", command = 0, mode = 0, basename = "ImmoLamp", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "Immo Lamp", null, null } },
					{ "ru", new string[] { "Лампа Иммо", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // The middle byte now moves into hex letters: 1A for the A/C relay, then 1B and 1C for
            // the PTC relays and 1D for the fuel filter lamp. For example, ACRelay_ON is 301A06.
            el = new ECUXMLParameterElement() { id = "ACRelay_ON", command = 0, mode = 0, rawcommand = "301A06", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "ACRelay_OFF", command = 0, mode = 0, rawcommand = "301A05", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "ACRelay", command = 0, mode = 0, rawcommand = "301A01", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "A/C Relay", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "ACRelay_Status", command = 0, mode = 0, basename = "ACRelay", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "A/C Relay", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // First PTC relay group, middle byte 1B, giving 301B06, 301B05 and 301B01.
            el = new ECUXMLParameterElement() { id = "PTC_Relay_1_ON", command = 0, mode = 0, rawcommand = "301B06", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "PTC_Relay_1_OFF", command = 0, mode = 0, rawcommand = "301B05", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "PTC_Relay_1", command = 0, mode = 0, rawcommand = "301B01", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "PTC Relay#1", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "PTC_Relay_1_Status", command = 0, mode = 0, basename = "PTC_Relay_1", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "PTC Relay#1", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // Second PTC relay group, middle byte 1C, giving 301C06, 301C05 and 301C01.
            el = new ECUXMLParameterElement() { id = "PTC_Relay_2_ON", command = 0, mode = 0, rawcommand = "301C06", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "PTC_Relay_2_OFF", command = 0, mode = 0, rawcommand = "301C05", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "PTC_Relay_2", command = 0, mode = 0, rawcommand = "301C01", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "PTC Relay#2", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "PTC_Relay_2_Status", command = 0, mode = 0, basename = "PTC_Relay_2", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "PTC Relay#2", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // Fuel filter water lamp group, middle byte 1D, giving 301D06, 301D05 and 301D01.
            el = new ECUXMLParameterElement() { id = "FuelFilterWaterLamp_ON", command = 0, mode = 0, rawcommand = "301D06", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "FuelFilterWaterLamp_OFF", command = 0, mode = 0, rawcommand = "301D05", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "FuelFilterWaterLamp", command = 0, mode = 0, rawcommand = "301D01", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "Fuel Filter Water Lamp", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "FuelFilterWaterLamp_Status", command = 0, mode = 0, basename = "FuelFilterWaterLamp", langs = new Dictionary<string, string[]>()
				{
					{ "", new string[] { "Fuel Filter Water Lamp", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // Injector groups, one per injector, with middle bytes 1E, 1F, 20, 21 and 22 for INJ1
            // to INJ5. Their query and status entries use only the "ru" langs key.
            el = new ECUXMLParameterElement() { id = "INJ1_ON", command = 0, mode = 0, rawcommand = "301E06", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ1_OFF", command = 0, mode = 0, rawcommand = "301E05", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ1", command = 0, mode = 0, rawcommand = "301E01", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Форсунка 1", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ1_Status", command = 0, mode = 0, basename = "INJ1", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Форсунка 1", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // INJ2 group, middle byte 1F, the last middle byte before the carry to 20.
            el = new ECUXMLParameterElement() { id = "INJ2_ON", command = 0, mode = 0, rawcommand = "301F06", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ2_OFF", command = 0, mode = 0, rawcommand = "301F05", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ2", command = 0, mode = 0, rawcommand = "301F01", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Форсунка 2", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ2_Status", command = 0, mode = 0, basename = "INJ2", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Форсунка 2", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // INJ3 group, middle byte 20, giving 302006, 302005 and 302001. This is where the
            // middle byte carries past 1F.
            el = new ECUXMLParameterElement() { id = "INJ3_ON", command = 0, mode = 0, rawcommand = "302006", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ3_OFF", command = 0, mode = 0, rawcommand = "302005", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ3", command = 0, mode = 0, rawcommand = "302001", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Форсунка 3", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ3_Status", command = 0, mode = 0, basename = "INJ3", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Форсунка 3", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // INJ4 group, middle byte 21, giving 302106, 302105 and 302101.
            el = new ECUXMLParameterElement() { id = "INJ4_ON", command = 0, mode = 0, rawcommand = "302106", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ4_OFF", command = 0, mode = 0, rawcommand = "302105", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ4", command = 0, mode = 0, rawcommand = "302101", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Форсунка 4", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ4_Status", command = 0, mode = 0, basename = "INJ4", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Форсунка 4", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);
            // INJ5 group, middle byte 22, the last group in the list.
            el = new ECUXMLParameterElement() { id = "INJ5_ON", command = 0, mode = 0, rawcommand = "302206", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ5_OFF", command = 0, mode = 0, rawcommand = "302205", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ5", command = 0, mode = 0, rawcommand = "302201", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Форсунка 5", null, null } },
				}
            , replyoffset = 1, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = -1, bitwidth = -1 };
            parameters.Add(el);
            el = new ECUXMLParameterElement() { id = "INJ5_Status", command = 0, mode = 0, basename = "INJ5", langs = new Dictionary<string, string[]>()
				{
					{ "ru", new string[] { "Форсунка 5", null, null } },
				}
            , replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1d, offset = 0d, bit = 0, bitwidth = -1 };
            parameters.Add(el);

            // The returned order is the order in which Activate creates and registers sensors, so
            // each status entry follows the query entry it names.
            return parameters;
        }
    }
}
