/*
 * Registers the CMU3 battery-unit sensors with a SensorRegistry. The constructor sets the
 * namespace and the header command strings. Activate takes the fixed list from
 * GetAllParameterElements, turns each element into a sensor through the inherited CreateSensor,
 * and adds it with its localized labels. Of the thirteen elements, two are base entries and eleven
 * are voltages. Each voltage is a word taken from the Core2101 data and divided by 1000. Activate
 * can run only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Matches PHEV_CMU_4SensorProvider and PHEV_CMU_5SensorProvider except for NAME, Namespace,
    /// StandardHeader, Description and the unit number in ids and labels.
    /// </summary>
    public class PHEV_CMU_3SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "PHEV_CMU_3.ecuxml";

        /// <summary>
        /// Set only after the whole element loop finishes; while it is true, Activate throws.
        /// </summary>
        bool isInitialized = false;

        public PHEV_CMU_3SensorProvider()
        {
            Namespace = "PHEV_CMU3";
            // ATSH63E sets the request header to 0x63E. ATCRA63F keeps only replies from 0x63F.
            // ATFCSH63E sends flow-control frames to 0x63E, so multi-frame replies from this unit
            // can continue.
            StandardHeader = "ATSH63E; ATCRA63F; ATFCSH63E;";
            // The same 7E0/7E8 pair is used in all three providers; as in the unit header, the
            // reply address is one above the request address.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>() { { "en", "PHEV_CMU3" }, { "ru", "" } };
        }

        /// <summary>
        /// Processes elements in list order. A null sensor is logged and skipped, and the loop goes
        /// on with the next element.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Without this check, a second call would add every sensor to the registry again.
            if (isInitialized)
                throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> l = GetAllParameterElements();
            foreach (ECUXMLParameterElement e in l)
            {
                // Sensors are added as they are made, so Core2101 is already in the registry when
                // the voltage entries that name it in basenamedata are created.
                CoreSensor s = CreateSensor(e, registry);
                if (s != null)
                {
                    registry.Add(s);
                    foreach (KeyValuePair<string, String[]> p in e.langs)
                    {
                        // Each langs value holds three strings, and index 2 is passed first, then
                        // 0 and 1. Here index 0 is the short label, 1 is the full label and 2 is
                        // null.
                        registry.AddLocale(s, p.Key, p.Value[2], p.Value[0], p.Value[1]);
                    }
                }
                else
                {
                    // The tag is a fixed string shared by these providers, so only e.id tells
                    // which element gave no sensor.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
                }
            }
            // If CreateSensor or the registry throws partway through the loop, this line is never
            // reached and the flag stays false.
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
            // A base entry with no rawcommand, eval or basenamedata. Its scale 1, offset 0 and
            // bit/bitwidth -1 repeat unchanged in every entry below.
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
            // The only entry with a rawcommand. Read as hex, "2101" is two bytes, which matches
            // command_length 2. Every voltage entry below names this id in basenamedata.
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
            // eval reads one word and divides it by 1000. The get_word argument steps by 2 per
            // entry, from 0 here to 20 for H.
            p = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageModule",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(0)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. модуля CMU3", "Напряжение модуля CMU3", null } } },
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
                id = "CMU3_VoltageAllElem",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(2)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Общее напр. CMU3", "Общее напр. на зажимах элемента CMU3", null } } },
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
            // By its label this is the difference value, on the same /1000 scale as the others.
            p = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageDif",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(4)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Разница напр. CMU3", "Разница напряжения (общий элемент модуля) CMU3", null } } },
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
            // Cells A to H use the argument 6 + 2 × k for letter index k, so A is 6, D (k = 3) is
            // 12 and H (k = 7) is 20.
            p = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageA",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(6)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.A CMU3", "Напряжение A на зажимах элемента CMU3", null } } },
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
                id = "CMU3_VoltageB",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(8)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.B CMU3", "Напряжение B на зажимах элемента CMU3", null } } },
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
                id = "CMU3_VoltageC",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(10)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.C CMU3", "Напряжение C на зажимах элемента CMU3", null } } },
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
                id = "CMU3_VoltageD",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(12)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.D CMU3", "Напряжение D на зажимах элемента CMU3", null } } },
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
                id = "CMU3_VoltageE",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(14)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.E CMU3", "Напряжение E на зажимах элемента CMU3", null } } },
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
                id = "CMU3_VoltageF",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(16)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.F CMU3", "Напряжение F на зажимах элемента CMU3", null } } },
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
                id = "CMU3_VoltageG",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(18)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.G CMU3", "Напряжение G на зажимах элемента CMU3", null } } },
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
            // The last of the eleven voltages; another entry would continue the pattern at
            // get_word(22).
            p = new ECUXMLParameterElement
            {
                id = "CMU3_VoltageH",
		command = 0,
		mode = 0x00,
                basenamedata = "Core2101",
                eval = "get_word(20)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[] { "Напр. бат.H CMU3", "Напряжение H на зажимах элемента CMU3", null } } },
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

            // A new list is built on each call, and Activate walks it once.
            return result;
        }
    }
}
