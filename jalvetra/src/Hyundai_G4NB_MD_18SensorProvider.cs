/*
 * Builds a fixed parameter table for another engine in code and registers it the same way as the
 * G4LC table. Activate takes a fresh list, creates a sensor per element through the inherited
 * CreateSensor, adds each non-null one with its locale texts, and logs and skips the rest. The
 * table holds a group entry, the clear and MIL raw commands, and one base, Core2102, which the
 * four injector entries name through basenamedata. The header strings equal the G4LC provider's;
 * only Namespace and Description differ.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

    public class Hyundai_G4NB_MD_18SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_G4NB_MD_18.ecuxml";
        /// <summary>
        /// Set at the end of Activate, so only a run that completed blocks a repeat.
        /// </summary>
        private bool isInitialized = false;

        public Hyundai_G4NB_MD_18SensorProvider()
        {
            Namespace = "Hyundai_G4NB_MD_18";
            StandardHeader = "ATSH7E0; 1090;";
            OBD2Header = "ATSH7E0";
            Description = new Dictionary<string, string>{
		{ "en", "Hyundai G4NB MD 1.8 Elantra" },
		{ "ru", "" }
	    };
	}

        public override void Activate(SensorRegistry registry)
        {
            // A repeat after a completed run throws here. A run that threw partway leaves the flag
            // false.
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> dataList = GetAllParameterElements();

            foreach (ECUXMLParameterElement data in dataList)
            {
                // Elements are handled in list order, so Core2102 is already in the registry when
                // the injector entries that name it are created.
                CoreSensor sensor = CreateSensor(data, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> dict in data.langs)
                    {
                        // AddLocale takes item 2 of each langs array first, then items 0 and 1, so
                        // every array needs three items. Here item 2 is always null.
                        registry.AddLocale(sensor, dict.Key, dict.Value[2], dict.Value[0], dict.Value[1]);
                    }
                }
                else
                {
                    // The element is skipped and the loop continues. The flag is still set once
                    // the loop ends.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + data.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Same block pattern and shared defaults as the G4LC table: command 0, mode 0, offset 0,
        /// scale 1, bit and bitwidth -1. Only Core2102 uses command_length 2 with value "2".
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {

            List<ECUXMLParameterElement> dataList = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement data;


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

            data = new ECUXMLParameterElement();
            data.id = "MIL";
            data.command = 0;
            data.mode = 0;
            // This is the only entry that names a sensor class through clazz.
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

            //2102
            data = new ECUXMLParameterElement();
            // Base block for the 2102 raw command. Renaming its id means editing all four injector
            // entries.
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

            // Reads get_wordle at 22, 24, 26 and 28 for cylinders one to four, times 0.82 inside
            // the expression while scale stays 1. A read of 500 becomes 500*0.82 = 410, labelled
            // ms.
            data = new ECUXMLParameterElement();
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

            // A new list on each call, owned by the caller.
            return dataList;

	}

    }

}
