/*
 * Registers a fixed set of diagnostic parameters for one engine unit with a SensorRegistry.
 * GetAllParameterElements builds the parameters in code as ECUXMLParameterElement objects. Apart
 * from the first, each element either carries a rawcommand or names another element's id in
 * basenamedata and computes a value with an eval expression. Activate turns each element into a
 * sensor with the inherited CreateSensor, adds the sensor to the registry, then registers that
 * element's locale texts for it. The isInitialized flag limits Activate to one successful run per
 * instance.
 */
using Java.Interop;
using System;
using System.Collections.Generic;
using static jalvetra.ECUXMLSensorProvider;

namespace jalvetra
{
    public class Hyundai_GrandStarexTQ_D25SensorProvider : BaseECUXMLSensorProvider
    {

        /// <summary>
        /// The combined Grand Starex provider passes this same string to an ECUXMLSensorProvider
        /// constructor for its engine part, so the two strings match character for character.
        /// </summary>
        public const string NAME = "Hyundai_GrandStarexTQ_D25.ecuxml";

        /// <summary>
        /// Set only at the very end of Activate. If CreateSensor, registry.Add or
        /// registry.AddLocale throws first, the flag stays false, and a later call runs the whole
        /// loop again over a registry that already holds the sensors added before the throw.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// The constructor only fills inherited descriptive fields. No parameter list is built
        /// until Activate runs.
        /// </summary>
        public Hyundai_GrandStarexTQ_D25SensorProvider()
        {
            Namespace = "Hyundai_GrandStarexTQ_D25";
            // StandardHeader holds two semicolon-terminated commands in one string, while
            // OBD2Header repeats only the first of them.
            StandardHeader = "ATSH7E0; 1003;";
            OBD2Header = "ATSH7E0";
            Description = new Dictionary<string, string> { { "en", "Hyundai_GrandStarexTQ_D25" }, { "ru", "" } };
        }

        /// <summary>
        /// A second call on the same instance throws before GetAllParameterElements runs, so the
        /// registry is not touched by it.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");

            // The list is rebuilt on every call and not kept, so its order is the order in which
            // sensors are created and added.
            List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

            foreach (ECUXMLParameterElement pe in parameterElements)
            {
                // Elements are handled strictly in list order, so each Core entry is created and
                // added before the derived entries that name it in basenamedata. Moving a derived
                // entry above its Core entry changes what is in the registry when CreateSensor
                // sees it.
                CoreSensor sensor = CreateSensor(pe, registry);
                // A null sensor is logged by id and skipped. That element gets no registry entry
                // and no locale texts, and the loop goes on with the next element.
                if (sensor != null)
                {
                    registry.Add(sensor);

                    // Each langs entry maps a key to a three-slot array, and the slots are passed
                    // reordered: third, then first, then second. For {"ru", {"short", "long",
                    // null}} the call receives "ru", null, "short", "long". For new string[3], all
                    // three text arguments are null.
                    foreach (KeyValuePair<string, string[]> locale in pe.langs)
                    {
                        registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
                    }
                }
                else
                {
                    // The log tag is the string "ECUXMLSensorProvider" here as well, not this
                    // class's name.
                    jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
                }
            }

            // Reached only when every element has been processed without an exception.
            isInitialized = true;
        }

        /// <summary>
        /// Builds a new list on each call: 25 elements in a fixed order, which Activate keeps when
        /// adding sensors.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {

            List<ECUXMLParameterElement> parameterCommands = new List<ECUXMLParameterElement>();


            // Has no rawcommand, basenamedata, eval, clazz or langs, only the id and the numeric
            // fields that every element here repeats: replyoffset 0, text_len 0, scale 1.0, offset
            // 0.0, bit and bitwidth -1.
            ECUXMLParameterElement pe1 = new ECUXMLParameterElement
            {
                id = "HyundaiGroup",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe1);

            // Only a rawcommand is set. It keeps command_length -1 and has no value, unlike the
            // Core entries, which use 3 and "3".
            ECUXMLParameterElement pe2 = new ECUXMLParameterElement
            {
                id = "ENG1.ClearDTC",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                rawcommand = "14FFFFFF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe2);

            // The only element in this file with clazz set. That string reaches CreateSensor
            // together with the rawcommand and the other fields.
            ECUXMLParameterElement pe3 = new ECUXMLParameterElement
            {
                id = "ENG1.MIL",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                clazz = "HyundaiTPMSMILSensor",
                rawcommand = "190209",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameterCommands.Add(pe3);

            // Core entries share one pattern: a rawcommand, command_length 3 and value "3", with
            // no eval, units or langs. The id is what derived entries put in basenamedata, so
            // renaming it needs the same change in CycleConsumption and FuelTemp.
            ECUXMLParameterElement pe4 = new ECUXMLParameterElement
            {
                id = "Core22ED01",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                rawcommand = "22ED01",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe4);

            // basenamedata names Core22ED01, and eval multiplies get(18) by 0.78125. A read of 64
            // gives 64*0.78125 = 50 in units "mmpc". langs holds one all-null array, so AddLocale
            // receives three null texts.
            ECUXMLParameterElement pe5 = new ECUXMLParameterElement
            {
                id = "CycleConsumption",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED01",
                eval = "get(18)*0.78125",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mmpc",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe5);

            // Shares Core22ED01 with CycleConsumption but reads index 27. A read of 100 gives
            // 100*0.7845-50 = 28.45 celsius, and a read of 0 gives -50, so the value can be
            // negative.
            ECUXMLParameterElement pe6 = new ECUXMLParameterElement
            {
                id = "FuelTemp",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED01",
                eval = "get(27)*0.7845-50",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe6);

            // Same Core pattern with the 22ED10 rawcommand. ConditionerPressure is the only
            // element that names it.
            ECUXMLParameterElement pe7 = new ECUXMLParameterElement
            {
                id = "Core22ED10",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                rawcommand = "22ED10",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe7);

            // A read of 128 gives 128*0.01953125 = 2.5 MPa. langs has only a "ru" entry whose
            // short and long texts are identical and whose third slot is null.
            ECUXMLParameterElement pe8 = new ECUXMLParameterElement
            {
                id = "ConditionerPressure",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED10",
                eval = "get(18)*0.01953125",
                langs = new Dictionary<string, string[]> { { "ru", new string[3] { "Давление кондиционера", "Давление кондиционера", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "MPa",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe8);

            // Core entry named only by DPF_DifferentialPress_Voltage.
            ECUXMLParameterElement pe9 = new ECUXMLParameterElement
            {
                id = "Core22ED02",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                rawcommand = "22ED02",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe9);

            // Uses the same factor as ConditionerPressure, but on index 11 of a different base. A
            // read of 200 gives 200*0.01953125 = 3.90625 volts.
            ECUXMLParameterElement pe10 = new ECUXMLParameterElement
            {
                id = "DPF_DifferentialPress_Voltage",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED02",
                eval = "get(11)*0.01953125",
                langs = new Dictionary<string, string[]> { { "", new string[3] { "DPF Dif.Pres.(v)", "DPF Differential Pressure Voltage", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe10);

            // Core22ED03 is the base of six derived elements,
            // StatusByteOfTheRegenerationIntervention through ConsumedFuelSinceLastRegeneration,
            // more than any other Core entry here.
            ECUXMLParameterElement pe11 = new ECUXMLParameterElement
            {
                id = "Core22ED03",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                rawcommand = "22ED03",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe11);

            // eval is a bare get(4) with empty units, so the value is passed through unscaled.
            ECUXMLParameterElement pe12 = new ECUXMLParameterElement
            {
                id = "StatusByteOfTheRegenerationIntervention",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED03",
                eval = "get(4)",
                langs = new Dictionary<string, string[]> { { "", new string[3] { "Regeneration Intervention", "status byte of the regeneration intervention", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe12);

            // The -100 shift sits inside eval, while the offset field stays 0.0 as in every
            // element here. A read of 0 gives -100 hPa, and a read of 50 gives 50*4.3137-100 =
            // 115.685.
            ECUXMLParameterElement pe13 = new ECUXMLParameterElement
            {
                id = "DPF_DifferentialPress",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED03",
                eval = "get(32)*4.3137-100",
                langs = new Dictionary<string, string[]> { { "", new string[3] { "DPF Dif.Pres.", "DPF Differential Pressure", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "hPa",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe13);

            // Reads with get_dword instead of get, at index 42. A read of 250000 gives 250000/1000
            // = 250 km. ECU_Odometer uses the same form four indexes further on.
            ECUXMLParameterElement pe14 = new ECUXMLParameterElement
            {
                id = "DistanceAtLastSuccessfulRegen",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED03",
                eval = "get_dword(42)/1000",
                langs = new Dictionary<string, string[]> { { "ru", new string[3] { "Пробег после послед.реген.", "Общее пройденное расстояние после последней успешной регенерации", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe14);

            // Same expression form as DistanceAtLastSuccessfulRegen, at index 46. langs holds one
            // all-null array, so only null texts are registered.
            ECUXMLParameterElement pe15 = new ECUXMLParameterElement
            {
                id = "ECU_Odometer",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED03",
                eval = "get_dword(46)/1000",
                langs = new Dictionary<string, string[]> { { "", new string[3] } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe15);

            // A bare get(50), unscaled and without units. Its short and long texts are identical.
            ECUXMLParameterElement pe16 = new ECUXMLParameterElement
            {
                id = "StatusOfSuccessfulRegeneration",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED03",
                eval = "get(50)",
                langs = new Dictionary<string, string[]> { { "", new string[3] { "Status Of Successful Regeneration", "Status Of Successful Regeneration", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe16);

            // A read of 10 gives 10*1.2549 = 12.549 liters. langs holds only a "ru" entry.
            ECUXMLParameterElement pe17 = new ECUXMLParameterElement
            {
                id = "ConsumedFuelSinceLastRegeneration",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED03",
                eval = "get(51)*1.2549",
                langs = new Dictionary<string, string[]> { { "ru", new string[3] { "Расход с посл. регенер.", "Использовано топлива с посл. успешной регенер.", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "liters",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe17);

            // Core entry named only by StatusOfParticulateServiceRegeneration.
            ECUXMLParameterElement pe18 = new ECUXMLParameterElement
            {
                id = "Core22ED06",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                rawcommand = "22ED06",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe18);

            // A raw get(25) without units. Its long text repeats the id word for word.
            ECUXMLParameterElement pe19 = new ECUXMLParameterElement
            {
                id = "StatusOfParticulateServiceRegeneration",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED06",
                eval = "get(25)",
                langs = new Dictionary<string, string[]> { { "", new string[3] { "Status Of Particulate Service Regeneration", "StatusOfParticulateServiceRegeneration", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe19);

            // Core22ED27 is the base of five battery elements: current, voltage, temperature,
            // charge and health.
            ECUXMLParameterElement pe20 = new ECUXMLParameterElement
            {
                id = "Core22ED27",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                rawcommand = "22ED27",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe20);

            // A read of 120 gives 120/10 = 12.
            ECUXMLParameterElement pe21 = new ECUXMLParameterElement
            {
                id = "BatteryCurrentAMS",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED27",
                eval = "get(7)/10",
                langs = new Dictionary<string, string[]> { { "ru", new string[3] { "Ток бат. AMS", "Ток батареи AMS", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "А",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe21);

            // Reads with get_word at index 8, divides by 1000 and adds 6. A read of 7000 gives 7+6
            // = 13 volts.
            ECUXMLParameterElement pe22 = new ECUXMLParameterElement
            {
                id = "BatteryVoltageAMS",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED27",
                eval = "get_word(8)/1000+6",
                langs = new Dictionary<string, string[]> { { "ru", new string[3] { "Напр. бат. AMS", "Напряжение батареи AMS", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe22);

            // Reads with get_word at index 10, halves and shifts by 40. A read of 130 gives 65-40
            // = 25 celsius, and a read of 0 gives -40.
            ECUXMLParameterElement pe23 = new ECUXMLParameterElement
            {
                id = "BatteryTempAMS",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED27",
                eval = "get_word(10)/2-40",
                langs = new Dictionary<string, string[]> { { "ru", new string[3] { "Темп. бат. AMS", "Температура батареи AMS", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe23);

            // A bare get(12) reported in percent. Nothing in the element limits it to the range 0
            // to 100.
            ECUXMLParameterElement pe24 = new ECUXMLParameterElement
            {
                id = "StateOfChargeBatteryAMS",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED27",
                eval = "get(12)",
                langs = new Dictionary<string, string[]> { { "ru", new string[3] { "Состояние заряда бат. AMS", "Состояние заряда батареи AMS", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe24);

            // Same form as the charge element, one index further at 13.
            ECUXMLParameterElement pe25 = new ECUXMLParameterElement
            {
                id = "StateOfHealthBatteryAMS",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core22ED27",
                eval = "get(13)",
                langs = new Dictionary<string, string[]> { { "ru", new string[3] { "Исправность бат. AMS", "Исправность батареи AMS", null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe25);

            return parameterCommands;
        }

    }
}
