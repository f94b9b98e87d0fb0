/*
 * Defines the base CAN engine profile entirely in code. GetAllParameterElements builds a flat list
 * of ECUXMLParameterElement records, and Activate turns each one into a CoreSensor through the
 * inherited CreateSensor, adds it to the SensorRegistry and registers every entry of its langs
 * dictionary as a locale. The list pairs raw request entries (rawcommand with command_length 3)
 * with derived entries that name them in basenamedata and compute a value from an eval expression.
 * A few bit entries derive from a derived entry through basename. Every base entry comes before
 * its dependants in the list, which is the order Activate registers them in.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_Nu20MPI_CANSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// The AT and TPMS ECM providers pass this same string to ECUXMLSensorProvider when they
        /// activate the CAN base.
        /// </summary>
        public const string NAME = "Hyundai_Nu20MPI_CAN.ecuxml";
        /// <summary>
        /// Set at the end of Activate, and blocks a second activation of this instance.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Unlike the AT and TPMS ECM providers, this constructor also sets StandardHeader
        /// alongside OBD2Header. Description maps the language codes "en" and "ru" to display text.
        /// </summary>
        public Hyundai_Nu20MPI_CANSensorProvider()
		{
            Namespace = "Hyundai_Nu20MPI_CAN";
            StandardHeader = "ATSH7E0;";
            OBD2Header = "7E0";
            Description = new Dictionary<string, string>();
			Description.Add("en", "Hyundai Nu20MPI CAN+OBD");
			Description.Add("ru", "Хюндай Быстрый старт 2.0 MPI+OBD высокоскоростн. шина");
        }

        /// <summary>
        /// Sensors are created and registered in list order. A raw base entry is therefore already
        /// in the registry when CreateSensor is handed that same registry for the entries that
        /// refer to it by basenamedata or basename.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // Repeat calls throw instead of adding every sensor and locale to the registry a
            // second time.
            if (isInitialized) throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> pelist = GetAllParameterElements();
            foreach (ECUXMLParameterElement el in pelist)
            {
                // A null sensor is not fatal: the element is logged by its id and the loop moves
                // on to the next one.
                CoreSensor s = CreateSensor(el, registry);
                if (s != null)
                {
                    registry.Add(s);
                    foreach (KeyValuePair<string, string[]> lang in el.langs)
                    {
                        // Each langs value is a three-slot array, and slot 2 is passed before
                        // slots 0 and 1. For InjectorPulseWidth the call gets (s, "ru", null,
                        // short label, long description). The empty-key entries built as new
                        // string[3] pass three nulls.
                        registry.AddLocale(s, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            // Reached only when the loop finishes; an exception part-way through leaves the flag
            // false.
            isInitialized = true;
        }

        /// <summary>
        /// Builds a fresh list on every call. The local pe is reassigned to a new object for each
        /// block, so the list ends up holding 28 distinct elements, and changing pe after Add never
        /// touches an earlier entry.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> al = new List<ECUXMLParameterElement>();
            
            //-------------------------
            ECUXMLParameterElement pe;
            // Every block repeats the same defaults: command and mode 0, replyoffset and text_len
            // 0, scale 1.0 and offset 0.0. Any conversion is written into eval instead.
            // HyundaiGroup sets no rawcommand, basenamedata or eval.
            pe = new ECUXMLParameterElement();
            pe.id = "HyundaiGroup";
            pe.command = 0;
            pe.mode = 0;
            pe.replyoffset = 0;
            pe.text_len = 0;
            // Where an entry does not set them, command_length, bit and bitwidth stay at -1. Only
            // the six Core22… request entries carry command_length 3, and only the three bit
            // entries set bit.
            pe.command_length = -1;
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;           
            al.Add(pe);
            //-------------------------
            pe = new ECUXMLParameterElement();
            // ClearDTC carries a rawcommand but, unlike the Core22… entries, keeps command_length
            // -1 and sets no value.
            pe.id = "ClearDTC";
            pe.command = 0;
            pe.mode = 0;
            pe.rawcommand = "14FFFFFF";
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;           
            al.Add(pe);
            //-------------------------
            pe = new ECUXMLParameterElement();
            // The three MIL entries differ only in id and rawcommand. All of them name the same
            // clazz, SY4MILSensor, which CreateSensor receives through the element.
            pe.id = "ENG1.MIL";
            pe.command = 0;
            pe.mode = 0;
            pe.clazz = "SY4MILSensor";
            pe.rawcommand = "190208";
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;           
            al.Add(pe);
            //-------------------------
            pe = new ECUXMLParameterElement();
            pe.id = "ENG2.MIL";
            pe.command = 0;
            pe.mode = 0;
            pe.clazz = "SY4MILSensor";
            pe.rawcommand = "19020D";
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;           
            al.Add(pe);
            //-------------------------
            pe = new ECUXMLParameterElement();
            pe.id = "ENG3.MIL";
            pe.command = 0;
            pe.mode = 0;
            pe.clazz = "SY4MILSensor";
            pe.rawcommand = "19028D";
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;           
            al.Add(pe);
            //-------------------------
            pe = new ECUXMLParameterElement();
            // Raw request entry holding rawcommand with command_length 3 and value "3". It carries
            // no eval, langs or units; EngineOilTemp reads from it by naming Core22E001 in
            // basenamedata.
            pe.id = "Core22E001";
            pe.command = 0;
            pe.mode = 0;
            pe.rawcommand = "22E001";
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = 3;
            pe.value = "3";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;            
            al.Add(pe);
            //--------------------------
            pe = new ECUXMLParameterElement();
            // eval applies a factor and an offset: if get(34) yields 200, the result is
            // 200*0.75-48 = 102 celsius, and a reading of 0 gives -48.
            pe.id = "EngineOilTemp";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E001";
            pe.eval = "get(34)*0.75-48";
            pe.langs = new Dictionary<string, string[]>();
            // The single locale entry has an empty key and three null strings.
            pe.langs.Add("", new string[3]);
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.units = "celsius";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;            
            al.Add(pe);
            //------------------------
            pe = new ECUXMLParameterElement();
            pe.id = "Core22E002";
            pe.command = 0;
            pe.mode = 0;
            pe.rawcommand = "22E002";
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = 3;
            pe.value = "3";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            // All four injector entries read from Core22E002 and scale by 0.82. For get(22) = 5,
            // the pulse width is 5*0.82 = 4.1 ms.
            pe.id = "InjectorPulseWidth";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E002";
            pe.eval = "get(22)*0.82";
            pe.langs = new Dictionary<string, string[]>();
            // Slot 0 is the short Russian label, slot 1 the longer description and slot 2 null.
            // Activate hands them to AddLocale in the order 2, 0, 1.
            pe.langs.Add("ru", new string[] { "Имп.форсунки 1-й цил.", "Длительность времени впрыска в 1-й цилиндр", null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.units = "ms";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;            
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            // The read positions step by 2 per cylinder: 22, 24, 26 and 28 for cylinders 1 to 4.
            pe.id = "InjectorPulseWidth2";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E002";
            pe.eval = "get(24)*0.82";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("ru", new string[] { "Имп.форсунки 2-й цил.", "Длительность времени впрыска в 2-й цилиндр", null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.units = "ms";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;            
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            pe.id = "InjectorPulseWidth3";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E002";
            pe.eval = "get(26)*0.82";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("ru", new string[] { "Имп.форсунки 3-й цил.", "Длительность времени впрыска в 3-й цилиндр", null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.units = "ms";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;            
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            pe.id = "InjectorPulseWidth4";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E002";
            pe.eval = "get(28)*0.82";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("ru", new string[] { "Имп.форсунки 4-й цил.", "Длительность времени впрыска в 4-й цилиндр", null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.units = "ms";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;
            al.Add(pe);
            //--------------------------            
            pe = new ECUXMLParameterElement();
            // Raw request entry feeding the four misfire entries below.
            pe.id = "Core22E01D";
            pe.command = 0;
            pe.mode = 0;
            pe.rawcommand = "22E01D";
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = 3;
            pe.value = "3";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            // get_wordle takes the position as its only argument, and the four cylinders use 20,
            // 22, 24 and 26, two apart. Units stay empty and eval applies no scaling.
            pe.id = "Misfire_1_cat";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E01D";
            pe.eval = "get_wordle(20)";
            pe.langs = new Dictionary<string, string[]>();
            // Unlike the injector entries, the text here sits under the empty key rather than
            // "ru", with slot 2 null.
            pe.langs.Add("", new string[] { "Пропуски (вредные для кат) ц1", "Пропуски воспламенения (вредные для катализатора) цилиндр 1", null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.units = "";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            pe.id = "Misfire_2_cat";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E01D";
            pe.eval = "get_wordle(22)";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("", new string[] { "Пропуски (вредные для кат) ц2", "Пропуски воспламенения (вредные для катализатора) цилиндр 2", null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.units = "";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            pe.id = "Misfire_3_cat";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E01D";
            pe.eval = "get_wordle(24)";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("", new string[] { "Пропуски (вредные для кат) ц3", "Пропуски воспламенения (вредные для катализатора) цилиндр 3", null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.units = "";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;            
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            pe.id = "Misfire_4_cat";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E01D";
            pe.eval = "get_wordle(26)";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("", new string[] { "Пропуски (вредные для кат) ц4", "Пропуски воспламенения (вредные для катализатора) цилиндр 4", null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.units = "";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;
            al.Add(pe);
            //------------------------
            pe = new ECUXMLParameterElement();
            // Raw request entry shared by Conditioner and FAN, each of which reads a different
            // position of it.
            pe.id = "Core22E004";
            pe.command = 0;
            pe.mode = 0;
            pe.rawcommand = "22E004";
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = 3;
            pe.value = "3";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;
            al.Add(pe);
            //----------
            pe = new ECUXMLParameterElement();
            // Conditioner exposes get(7) unscaled. ConditionerStatus then derives from this sensor
            // rather than from the raw entry.
            pe.id = "Conditioner";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E004";
            pe.eval = "get(7)";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("ru", new string[] { "Слово режима работы 7", null, null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            // Uses basename rather than basenamedata and has no eval. It points at the Conditioner
            // entry above and sets bit 2 with value "1".
            pe.id = "ConditionerStatus";
            pe.command = 0;
            pe.mode = 0;
            pe.basename = "Conditioner";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("ru", new string[] { "Кондиционер", "Статус кондиционера", null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.value = "1";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = 2;
            pe.bitwidth = -1;
            al.Add(pe);
            //----------
            pe = new ECUXMLParameterElement();
            // FAN is get(13) unscaled and is the base for both FAN_LOW and FAN_HI.
            pe.id = "FAN";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E004";
            pe.eval = "get(13)";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("ru", new string[] { "Слово режима работы 13", null, null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            // FAN_LOW and FAN_HI derive from the same FAN value and differ only in bit (1 here, 2
            // for FAN_HI) and in their labels.
            pe.id = "FAN_LOW";
            pe.command = 0;
            pe.mode = 0;
            pe.basename = "FAN";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("ru", new string[] { "Вент.низкая скорость", "Вентилятор охлаждения низкая скорость", null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.value = "1";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = 1;
            pe.bitwidth = -1;
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            // Same shape as ConditionerStatus: basename, bit 2 and value "1", with no eval.
            pe.id = "FAN_HI";
            pe.command = 0;
            pe.mode = 0;
            pe.basename = "FAN";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("ru", new string[] { "Вент.высокая скорость", "Вентилятор охлаждения высокая скорость", null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.value = "1";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = 2;
            pe.bitwidth = -1;            
            al.Add(pe);
            //------------------------            
            pe = new ECUXMLParameterElement();
            // Raw request entry read only by ConditionerPressure.
            pe.id = "Core22E014";
            pe.command = 0;
            pe.mode = 0;
            pe.rawcommand = "22E014";
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = 3;
            pe.value = "3";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            // get(14) is multiplied by 13.79 with no offset: a reading of 10 gives 137.9 kPa, and
            // 0 gives 0.
            pe.id = "ConditionerPressure";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E014";
            pe.eval = "get(14)*13.79";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("ru", new string[] { "Давление кондиционера", "Давление кондиционера", null });
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.units = "kPa";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;            
            al.Add(pe);
            //--------------------------
            pe = new ECUXMLParameterElement();
            // Raw request entry feeding both distance entries below.
            pe.id = "Core22E01B";
            pe.command = 0;
            pe.mode = 0;
            pe.rawcommand = "22E01B";
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = 3;
            pe.value = "3";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            // DistanceMIL and DistanceMILCleared read with get_wordle at positions 4 and 6 and
            // apply no factor, so the reported km equals what get_wordle returns.
            pe.id = "DistanceMIL";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E01B";
            pe.eval = "get_wordle(4)";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("", new string[3]);
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.units = "km";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;            
            al.Add(pe);
            //---
            pe = new ECUXMLParameterElement();
            pe.id = "DistanceMILCleared";
            pe.command = 0;
            pe.mode = 0;
            pe.basenamedata = "Core22E01B";
            pe.eval = "get_wordle(6)";
            pe.langs = new Dictionary<string, string[]>();
            pe.langs.Add("", new string[3]);
            pe.replyoffset = 0;
            pe.text_len = 0;
            pe.command_length = -1;
            pe.units = "km";
            pe.scale = 1.0;
            pe.offset = 0.0;
            pe.bit = -1;
            pe.bitwidth = -1;            
            al.Add(pe);
            //---
            return al;
        }
    }
}
