/*
 * Registers the CMU4 battery-unit sensors with a SensorRegistry. The constructor fixes the
 * namespace and the header command strings. Activate walks the list from GetAllParameterElements,
 * creates one sensor per element through the inherited CreateSensor, and adds each sensor with its
 * localized labels. There are two base entries and eleven voltage entries. Each voltage is a word
 * of the Core2101 data divided by 1000. A provider instance can be activated only once.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Identical to the CMU3 and CMU5 providers apart from NAME, Namespace, StandardHeader,
    /// Description and the unit number in ids and labels.
    /// </summary>
    public class PHEV_CMU_4SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "PHEV_CMU_4.ecuxml";

        /// <summary>
        /// Becomes true only once the element loop has completed; after that, Activate throws.
        /// </summary>
        bool isInitialized = false;

        public PHEV_CMU_4SensorProvider()
        {
            Namespace = "PHEV_CMU4";
            // ATSH64E addresses requests to 0x64E. ATCRA64F filters received frames to 0x64F.
            // ATFCSH64E directs flow-control frames to 0x64E, so multi-frame answers from this
            // unit keep coming.
            StandardHeader = "ATSH64E; ATCRA64F; ATFCSH64E;";
            // This pair is the same in all three providers; as with the unit header, the reply id
            // is the request id plus one.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>() { { "en", "PHEV_CMU4" }, { "ru", "" } };
        }

        /// <summary>
        /// Elements are handled in list order. A null sensor is logged and skipped without stopping
        /// the loop.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // This check keeps a repeated call from adding every sensor to the registry a second
            // time.
            if (isInitialized)
                throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> l = GetAllParameterElements();
            foreach (ECUXMLParameterElement e in l)
            {
                // Because each sensor is added before the next is created, Core2101 is already
                // registered when the voltage entries that refer to it through basenamedata are
                // built.
                CoreSensor s = CreateSensor(e, registry);
                if (s != null)
                {
                    registry.Add(s);
                    foreach (KeyValuePair<string, String[]> p in e.langs)
                    {
                        // The langs arrays have three slots, and slot 2 is passed first, then
                        // slots 0 and 1. In this list, slot 0 is the abbreviated label, slot 1 the
                        // full label and slot 2 is null.
                        registry.AddLocale(s, p.Key, p.Value[2], p.Value[0], p.Value[1]);
                    }
                }
                else
                {
                    // The tag is a constant shared by these providers, so e.id is what identifies
                    // the element that produced no sensor.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
                }
            }
            // An exception from CreateSensor or the registry skips this line, which leaves the
            // flag false.
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
            // A base entry with no rawcommand, eval or basenamedata. The values scale 1, offset 0
            // and bit/bitwidth -1 are repeated unchanged in every following entry.
            ECUXMLParameterElement p = new ECUXMLParameterElement
            {
                id = "MitsubishiGroup",
                command = 0,
                mode = 0x00,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);
            // The one entry carrying a rawcommand. "2101" is two bytes in hex, consistent with
            // command_length 2. All the voltage entries name this id in basenamedata.
            p = new ECUXMLParameterElement
            {
                id = "Core2101",
                command = 0,
                mode = 0x00,
                rawcommand = "2101",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);
            // The voltage is a get_word result divided by 1000. Arguments advance by 2 per entry,
            // from 0 for the module value to 20 for H.
            p = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageModule",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(0)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. модуля CMU4", "Напряжение модуля CMU4", null } } },
                replyoffset = 0,
		text_len = 0,
		command_length = -1,
                units = "v",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);
            p = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageAllElem",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(2)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Общее напр. CMU4", "Общее напр. на зажимах элемента CMU4", null } } },
                replyoffset = 0,
		text_len = 0,
		command_length = -1,
                units = "v",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);
            // Named by its label as the difference value, with the same /1000 scaling.
            p = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageDif",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(4)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Разница напр. CMU4", "Разница напряжения (общий элемент модуля) CMU4", null } } },
                replyoffset = 0,
		text_len = 0,
		command_length = -1,
                units = "v",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);
            // For cells A to H the argument is 6 + 2 × k with letter index k, so A is 6, E (k = 4)
            // is 14 and H (k = 7) is 20.
            p = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageA",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(6)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.A CMU4", "Напряжение A на зажимах элемента CMU4", null } } },
                replyoffset = 0,
		text_len = 0,
		command_length = -1,
                units = "v",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);
            p = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageB",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(8)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.B CMU4", "Напряжение B на зажимах элемента CMU4", null } } },
                replyoffset = 0,
		text_len = 0,
		command_length = -1,
                units = "v",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);
            p = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageC",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(10)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.C CMU4", "Напряжение C на зажимах элемента CMU4", null } } },
                replyoffset = 0,
		text_len = 0,
		command_length = -1,
                units = "v",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);
            p = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageD",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(12)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.D CMU4", "Напряжение D на зажимах элемента CMU4", null } } },
                replyoffset = 0,
		text_len = 0,
		command_length = -1,
                units = "v",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);
            p = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageE",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(14)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.E CMU4", "Напряжение E на зажимах элемента CMU4", null } } },
                replyoffset = 0,
		text_len = 0,
		command_length = -1,
                units = "v",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);
            p = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageF",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(16)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.F CMU4", "Напряжение F на зажимах элемента CMU4", null } } },
                replyoffset = 0,
		text_len = 0,
		command_length = -1,
                units = "v",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);
            p = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageG",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(18)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.G CMU4", "Напряжение G на зажимах элемента CMU4", null } } },
                replyoffset = 0,
		text_len = 0,
		command_length = -1,
                units = "v",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);
            // The final voltage entry; a further one would follow the pattern at get_word(22).
            p = new ECUXMLParameterElement
            {
                id = "CMU4_VoltageH",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(20)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.H CMU4", "Напряжение H на зажимах элемента CMU4", null } } },
                replyoffset = 0,
		text_len = 0,
		command_length = -1,
                units = "v",
		scale = 1,
		offset = 0,
		bit = -1,
		bitwidth = -1,
	    };
	    result.Add(p);

            // The list is freshly built per call and iterated once by Activate.
            return result;
        }
    }
}
