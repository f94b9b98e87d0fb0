/*
 * Registers the CMU5 battery-unit sensors with a SensorRegistry. The constructor assigns the
 * namespace and the header command strings. Activate converts every element from
 * GetAllParameterElements into a sensor with the inherited CreateSensor, then adds the sensor and
 * its localized labels to the registry. The thirteen elements are two base entries plus eleven
 * voltages. Each voltage takes one word of the Core2101 data and divides it by 1000. Each instance
 * accepts a single Activate call.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Same as the CMU3 and CMU4 providers except for NAME, Namespace, StandardHeader, Description
    /// and the unit number in ids and labels.
    /// </summary>
    public class PHEV_CMU_5SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "PHEV_CMU_5.ecuxml";

        /// <summary>
        /// Turned on only after the loop over all elements ends; once it is set, Activate throws.
        /// </summary>
        bool isInitialized = false;

        public PHEV_CMU_5SensorProvider()
        {
            Namespace = "PHEV_CMU5";
            // ATSH65E sets outgoing requests to 0x65E. ATCRA65F accepts only frames from 0x65F.
            // ATFCSH65E sends flow-control frames to 0x65E, so multi-frame replies from this unit
            // can proceed.
            StandardHeader = "ATSH65E; ATCRA65F; ATFCSH65E;";
            // All three providers share this pair; like the unit header, the reply id is one more
            // than the request id.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>() { { "en", "PHEV_CMU5" }, { "ru", "" } };
        }

        /// <summary>
        /// Elements are taken in list order. When no sensor is produced, the id is logged and the
        /// loop moves on.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Stops a second call from adding the whole sensor set to the registry again.
            if (isInitialized)
                throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> l = GetAllParameterElements();
            foreach (ECUXMLParameterElement e in l)
            {
                // Each sensor is in the registry before the next is made, so Core2101 is present
                // by the time the voltage entries naming it in basenamedata are created.
                CoreSensor s = CreateSensor(e, registry);
                if (s != null)
                {
                    registry.Add(s);
                    foreach (KeyValuePair<string, String[]> p in e.langs)
                    {
                        // langs maps a key to three strings, passed as index 2 first, then 0 and
                        // 1. Here 0 is the abbreviated label, 1 the full label, and 2 is null.
                        registry.AddLocale(s, p.Key, p.Value[2], p.Value[0], p.Value[1]);
                    }
                }
                else
                {
                    // The tag string is common to these providers, so e.id alone identifies the
                    // failing element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
                }
            }
            // Not reached if CreateSensor or the registry throws inside the loop, and in that case
            // the flag remains false.
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
            // A base entry with no rawcommand, eval or basenamedata. Its scale 1, offset 0 and
            // bit/bitwidth -1 are the same in every entry that follows.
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
            // The single entry with a rawcommand. As hex, "2101" is two bytes, which agrees with
            // command_length 2. Each voltage entry refers to this id through basenamedata.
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
            // This entry divides one get_word result by 1000. The argument rises by 2 from entry
            // to entry, from 0 here to 20 for H.
            p = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageModule",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(0)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. модуля CMU5", "Напряжение модуля CMU5", null } } },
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
                id = "CMU5_VoltageAllElem",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(2)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Общее напр. CMU5", "Общее напр. на зажимах элемента CMU5", null } } },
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
            // The difference value according to its label, scaled by /1000 like the rest.
            p = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageDif",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(4)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Разница напр. CMU5", "Разница напряжения (общий элемент модуля) CMU5", null } } },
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
            // For A to H the argument equals 6 + 2 × k for letter index k, so A is 6, F (k = 5) is
            // 16 and H (k = 7) is 20.
            p = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageA",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(6)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.A CMU5", "Напряжение A на зажимах элемента CMU5", null } } },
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
                id = "CMU5_VoltageB",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(8)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.B CMU5", "Напряжение B на зажимах элемента CMU5", null } } },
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
                id = "CMU5_VoltageC",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(10)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.C CMU5", "Напряжение C на зажимах элемента CMU5", null } } },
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
                id = "CMU5_VoltageD",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(12)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.D CMU5", "Напряжение D на зажимах элемента CMU5", null } } },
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
                id = "CMU5_VoltageE",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(14)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.E CMU5", "Напряжение E на зажимах элемента CMU5", null } } },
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
                id = "CMU5_VoltageF",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(16)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.F CMU5", "Напряжение F на зажимах элемента CMU5", null } } },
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
                id = "CMU5_VoltageG",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(18)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.G CMU5", "Напряжение G на зажимах элемента CMU5", null } } },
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
            // The closing voltage entry; a following entry would continue the pattern at
            // get_word(22).
            p = new ECUXMLParameterElement
            {
                id = "CMU5_VoltageH",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(20)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.H CMU5", "Напряжение H на зажимах элемента CMU5", null } } },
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

            // A fresh list on every call, which Activate walks through once.
            return result;
        }
    }
}
