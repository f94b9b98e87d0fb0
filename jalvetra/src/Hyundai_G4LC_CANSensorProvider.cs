/*
 * Builds a fixed table of ECU parameters in code and turns it into registered sensors. The
 * constructor sets the header strings, namespace and description that the base provider reads.
 * Activate asks GetAllParameterElements for a freshly built list, passes each element with the
 * registry to the inherited CreateSensor, adds every non-null result and registers its locale
 * texts. The table mixes raw-command base entries, whose ids start with Core, with derived entries
 * that name a base by id through basenamedata or basename. Each base sits ahead of the entries
 * that use it, and a second Activate on an instance that finished the first one throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

    /// <summary>
    /// Apart from the one-shot init flag this class keeps no state of its own, and the parameter
    /// table is rebuilt from scratch on every call to GetAllParameterElements.
    /// </summary>
    public class Hyundai_G4LC_CANSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// The combined G4LC providers later in this document pass the same string to
        /// ECUXMLSensorProvider.
        /// </summary>
        public const string NAME = "Hyundai_G4LC_CAN.ecuxml";
        /// <summary>
        /// Activate sets this only after the whole list has been processed, so it blocks a repeat
        /// only after a completed run.
        /// </summary>
        private bool isInitialized = false;

        public Hyundai_G4LC_CANSensorProvider()
        {
            // Namespace, StandardHeader, OBD2Header and Description are inherited members set here
            // for the base provider to read. StandardHeader carries the OBD2Header text followed
            // by a second semicolon-separated part.
            Namespace = "Hyundai_G4LC_CAN";
            StandardHeader = "ATSH7E0; 1090;";
            OBD2Header = "ATSH7E0";
            // Only the en entry has descriptive text.
            Description = new Dictionary<string, string>{ 
		{ "en", "Hyundai G4LC_KAPPA (RIO FB)" },
		{ "ru", "" }
	    };
	}

        /// <summary>
        /// Creates and adds sensors in list order, one per element, so the registry receives each
        /// Core base before the entries built on it. A null sensor does not stop the run: it is
        /// logged by id and skipped, and no locale texts are registered for it.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // The flag is only set at the end of this method. A call that threw partway therefore
            // leaves it false and does not trip this check on the next call.
            if (isInitialized) throw new Exception("Can't do double init");
            // A new list is built on every call, so nothing is shared between runs.
            List<ECUXMLParameterElement> dataList = GetAllParameterElements();

            foreach (ECUXMLParameterElement data in dataList)
            {
                // CreateSensor receives the same registry that has already been given every
                // earlier element. A derived entry is therefore created after the base it names
                // has been added.
                CoreSensor sensor = CreateSensor(data, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs value is a three-item array. AddLocale gets item 2 first and then
                    // items 0 and 1, so an array with fewer than three items would throw here. In
                    // the tables below, item 0 is the shorter text, item 1 the longer one and item
                    // 2 is null. An element with an empty langs registers no locale.
                    foreach (KeyValuePair<string, string[]> dict in data.langs)
                    {
                        registry.AddLocale(sensor, dict.Key, dict.Value[2], dict.Value[0], dict.Value[1]);
                    }
                }
                else
                {
                    // The log tag is the generic provider name, not this class name. The loop then
                    // moves to the next element.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + data.id);
                }
            }

            // This is reached only when every element was handled without an exception.
            isInitialized = true;
        }

        /// <summary>
        /// Each block allocates a new element, assigns its fields and appends it; the local
        /// variable is the only thing reused between blocks. Unassigned fields keep
        /// ECUXMLParameterElement's defaults. Every entry sets command 0, mode 0, text_len 0,
        /// offset 0 and bitwidth -1. Only ConditionerPressure changes replyoffset or scale. Only
        /// the Core bases give command_length a value other than -1.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {

            List<ECUXMLParameterElement> dataList = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement data;


            // This group entry sets no raw command, base or expression, only its id and the shared
            // defaults.
            data = new ECUXMLParameterElement();
            data.id = "HyundaiGroup";
            data.command = 0;
            data.mode = 0;
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            // Carries only a raw command string, with no base, eval or reply fields beyond the
            // defaults.
            data = new ECUXMLParameterElement();
            data.id = "ClearDTC";
            data.command = 0;
            data.mode = 0;
            data.rawcommand = "14FF00";
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            // This is the only entry that names a sensor class through clazz; every other entry
            // leaves clazz unassigned.
            data = new ECUXMLParameterElement();
            data.id = "MIL";
            data.command = 0;
            data.mode = 0;
            data.clazz = "KWPMILSensor";
            data.rawcommand = "1800FF00";
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            // ResetECU reads from this base. Unlike the Core21xx bases, it uses command_length 0
            // and value "0" instead of 2 and "2".
            data = new ECUXMLParameterElement();
            data.id = "Core11FA";
            data.command = 0;
            data.mode = 0;
            data.rawcommand = "11FA";
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = 0;
            data.value = "0";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            // Derived from Core11FA through basenamedata, with eval get(0). This is the lowest
            // position any entry here reads.
            data = new ECUXMLParameterElement();
            data.id = "ResetECU";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core11FA";
            data.eval = "get(0)";
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            // 2100

            data = new ECUXMLParameterElement();
            // This base is named by id in FuelSystemStatus_Trim and Status2100_21, so renaming it
            // means editing both entries. The Core2100, Core2102, Core2104 and Core210D bases all
            // share command_length 2 and value "2".
            data.id = "Core2100";
            data.command = 0;
            data.mode = 0;
            data.rawcommand = "2100";
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = 2;
            data.value = "2";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            // This is the only basenamedata entry that also sets bit, here bit 5 of get(11) from
            // Core2100.
            data.id = "FuelSystemStatus_Trim";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core2100";
            data.eval = "get(11)";
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.scale = 1;
            data.offset = 0;
            data.bit = 5;
            data.bitwidth = -1;
            dataList.Add(data);


            // An intermediate entry that reads get(21) from Core2100. The five flag entries after
            // it point here through basename, not basenamedata. Its only langs entry has an
            // empty-string key and three nulls, so AddLocale receives null for all three texts.
            // The langs = { ... } form is a nested collection initializer: it calls Add on the
            // dictionary the element already holds rather than replacing it.
            data = new ECUXMLParameterElement
            {
                // We need to have this header, to make all semantics info works (!)
                id = "Status2100_21",
                command = 0,
                mode = 0,
                basenamedata = "Core2100",
                eval = "get(21)",
                langs =
                    {
                        {
                            "",
                            new string[] {
                                null,
                                null,
                                null
                            }
                        }
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            dataList.Add(data);


            // This is the first of five flags taken from Status2100_21. Each flag sets value "1"
            // and its own bit: 0 here, then 1, 2, 4 and 5 in the blocks below. No entry in this
            // table uses bit 3.
            data = new ECUXMLParameterElement();
            data.id = "ConditionerStatus";
            data.command = 0;
            data.mode = 0;
            data.basename = "Status2100_21";
            data.langs.Add(
                    "ru",
                    new[] {
                        "Состояние конд.",
				"Состояние кондиционера",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.value = "1";
            data.scale = 1;
            data.offset = 0;
            // Each flag entry's bit must differ from the others on the same base. Otherwise two
            // sensors would read the same position.
            data.bit = 0;
            data.bitwidth = -1;
            dataList.Add(data);


            data = new ECUXMLParameterElement();
            data.id = "ConditionerSwitch";
            data.command = 0;
            data.mode = 0;
            data.basename = "Status2100_21";
            data.langs.Add(
                    "ru",
                    new[] {
                        "Переключатель конд.",
				"Переключатель кондиционера",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.value = "1";
            data.scale = 1;
            data.offset = 0;
            data.bit = 1;
            data.bitwidth = -1;
            dataList.Add(data);


            // Same base and value as the two entries above, with bit 2.
            data = new ECUXMLParameterElement();
            data.id = "ConditionerComp";
            data.command = 0;
            data.mode = 0;
            data.basename = "Status2100_21";
            data.langs.Add(
                    "ru",
                    new[] {
                        "Компрессор конд.",
				"Компрессор кондиционера",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.value = "1";
            data.scale = 1;
            data.offset = 0;
            data.bit = 2;
            data.bitwidth = -1;
            dataList.Add(data);


            // FAN_HI and FAN_LOW take bits 4 and 5 of Status2100_21. FAN_LOW's bit 5 is the same
            // number FuelSystemStatus_Trim uses, but that entry applies it to get(11) of Core2100,
            // not get(21).
            data = new ECUXMLParameterElement();
            data.id = "FAN_HI";
            data.command = 0;
            data.mode = 0;
            data.basename = "Status2100_21";
            data.langs.Add(
                    "ru",
                    new[] {
                        "Вент.высокая скорость",
				"Вентилятор охлаждения высокая скорость",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.value = "1";
            data.scale = 1;
            data.offset = 0;
            data.bit = 4;
            data.bitwidth = -1;
            dataList.Add(data);


            data = new ECUXMLParameterElement();
            data.id = "FAN_LOW";
            data.command = 0;
            data.mode = 0;
            data.basename = "Status2100_21";
            data.langs.Add(
                    "ru",
                    new[] {
                        "Вент.низкая скорость",
				"Вентилятор охлаждения низкая скорость",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.value = "1";
            data.scale = 1;
            data.offset = 0;
            data.bit = 5;
            data.bitwidth = -1;
            dataList.Add(data);

            //2102
            data = new ECUXMLParameterElement();
            // Base for the four injector entries that follow, with the same command_length 2 and
            // value "2" as the other Core21xx bases.
            data.id = "Core2102";
            data.command = 0;
            data.mode = 0;
            data.rawcommand = "2102";
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = 2;
            data.value = "2";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            // The injector entries read get_wordle at 22, 24, 26 and 28, two apart per cylinder.
            // The factor lives in the expression while scale stays 1: a read of 1000 becomes
            // 1000*0.82 = 820, labelled ms.
            data.id = "InjectorPulseWidth";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core2102";
            data.eval = "get_wordle(22)*0.82";
            data.langs.Add(
                    "ru",
                    new[] {
                        "Имп.форсунки 1-й цил.",
                        "Длительность времени впрыска в 1-й цилиндр",
                        null
                    }
            );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "ms";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            // Copies the first injector block with the offset moved up by 2 and the cylinder
            // number changed in id and both texts.
            data.id = "InjectorPulseWidth2";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core2102";
            data.eval = "get_wordle(24)*0.82";
            data.langs.Add(
                    "ru",
                    new[] {
                        "Имп.форсунки 2-й цил.",
				"Длительность времени впрыска в 2-й цилиндр",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "ms";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            data.id = "InjectorPulseWidth3";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core2102";
            data.eval = "get_wordle(26)*0.82";
            data.langs.Add(
                    "ru",
                    new[] {
                        "Имп.форсунки 3-й цил.",
				"Длительность времени впрыска в 3-й цилиндр",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "ms";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            data.id = "InjectorPulseWidth4";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core2102";
            data.eval = "get_wordle(28)*0.82";
            data.langs.Add(
                    "ru",
                    new[] {
                        "Имп.форсунки 4-й цил.",
				"Длительность времени впрыска в 4-й цилиндр",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "ms";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            // Conditioner
            data = new ECUXMLParameterElement();
            // Base used only by ConditionerPressure.
            data.id = "Core2104";
            data.command = 0;
            data.mode = 0;
            data.rawcommand = "2104";
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = 2;
            data.value = "2";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            // This is the only derived entry here with no eval. It reads Core2104 through
            // replyoffset 4, the only non-zero replyoffset in the table.
            data.id = "ConditionerPressure";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core2104";
            data.langs.Add(
                    "ru",
                    new[] {
                        "Давление кондиционера",
				"Давление кондиционера",
				null
		    }
	    );
            data.replyoffset = 4;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "kPa";
            // The wordle string has spaces on both sides of its number. Along with signed and
            // scale 0.2, these fields are set on no other entry in this table.
            data.wordle = " 0.2 ";
            data.signed = true;
            data.scale = 0.2;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            // MISFIRE
            data = new ECUXMLParameterElement();
            // Base for the ten misfire entries below.
            data.id = "Core210D";
            data.command = 0;
            data.mode = 0;
            data.rawcommand = "210D";
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = 2;
            data.value = "2";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            // The first set of per-cylinder counts reads 22 to 28, two apart. No factor appears in
            // the expressions and scale is 1. Unlike the injector and conditioner entries, these
            // texts go under an empty-string locale key rather than ru.
            data.id = "Misfire_1_tox";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core210D";
            data.eval = "get_wordle(22)";
            data.langs.Add(
                    "",
                    new[] {
                        "Пропуски (токсичность) ц1",
				"Пропуски воспламенения (токсичность) цилиндр 1",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "Count";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            data.id = "Misfire_2_tox";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core210D";
            data.eval = "get_wordle(24)";
            data.langs.Add(
                    "",
                    new[] {
                        "Пропуски (токсичность) ц2",
				"Пропуски воспламенения (токсичность) цилиндр 2",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "Count";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            data.id = "Misfire_3_tox";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core210D";
            data.eval = "get_wordle(26)";
            data.langs.Add(
                    "",
                    new[] {
                        "Пропуски (токсичность) ц3",
				"Пропуски воспламенения (токсичность) цилиндр 3",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "Count";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            data.id = "Misfire_4_tox";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core210D";
            data.eval = "get_wordle(28)";
            data.langs.Add(
                    "",
                    new[] {
                        "Пропуски (токсичность) ц4",
				"Пропуски воспламенения (токсичность) цилиндр 4",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "Count";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            // The second per-cylinder set starts at 38, 16 past the first set's 22, and also steps
            // by 2 up to 44.
            data = new ECUXMLParameterElement();
            data.id = "Misfire_1_cat";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core210D";
            data.eval = "get_wordle(38)";
            data.langs.Add(
                    "",
                    new[] {
                        "Пропуски (вредные для кат) ц1",
				"Пропуски воспламенения (вредные для катализатора) цилиндр 1",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "Count";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            data.id = "Misfire_2_cat";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core210D";
            data.eval = "get_wordle(40)";
            data.langs.Add(
                    "",
                    new[] {
                        "Пропуски (вредные для кат) ц2",
				"Пропуски воспламенения (вредные для катализатора) цилиндр 2",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "Count";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            data.id = "Misfire_3_cat";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core210D";
            data.eval = "get_wordle(42)";
            data.langs.Add(
                    "",
                    new[] {
                        "Пропуски (вредные для кат) ц3",
				"Пропуски воспламенения (вредные для катализатора) цилиндр 3",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "Count";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            data.id = "Misfire_4_cat";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core210D";
            data.eval = "get_wordle(44)";
            data.langs.Add(
                    "",
                    new[] {
                        "Пропуски (вредные для кат) ц4",
				"Пропуски воспламенения (вредные для катализатора) цилиндр 4",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "Count";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            // The two totals sit at 54 and 56, after both per-cylinder sets. This one sets units
            // to an empty string, while Misfire_sum_cat keeps Count like the per-cylinder entries.
            data.id = "Misfire_sum_tox";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core210D";
            data.eval = "get_wordle(54)";
            data.langs.Add(
                    "",
                    new[] {
                        "Пропуски (токсичность) всего",
				"Пропуски воспламенения (токсичность) всего",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            data = new ECUXMLParameterElement();
            data.id = "Misfire_sum_cat";
            data.command = 0;
            data.mode = 0;
            data.basenamedata = "Core210D";
            data.eval = "get_wordle(56)";
            data.langs.Add(
                    "",
                    new[] {
                        "Пропуски (вредные для кат) всего",
				"Пропуски воспламенения (вредные для катализатора) всего",
				null
		    }
	    );
            data.replyoffset = 0;
            data.text_len = 0;
            data.command_length = -1;
            data.units = "Count";
            data.scale = 1;
            data.offset = 0;
            data.bit = -1;
            data.bitwidth = -1;
            dataList.Add(data);

            // The caller owns the returned list; nothing is cached on the instance.
            return dataList;

        }

    }

}
