/*
 * Registers the sensors for one ECU definition. Activate first loads and activates a protocol
 * definition from another .ecuxml file. It then turns each element built by
 * GetAllParameterElements into a sensor and adds that sensor and its translations to the given
 * registry. The element list is built in code and rebuilt on every call. Some elements carry a raw
 * request command, and others name one of those entries through basename, basenameraw or
 * basenamedata and set a replyoffset, a bit, and a word, dword or value factor string. An instance
 * can be activated only once.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace jalvetra
{
    /// <summary>
    /// Its own elements come from code, while the protocol elements come through a separate
    /// ECUXMLSensorProvider built inside Activate; besides Namespace and Description, the only
    /// state this class keeps is the isInitialized flag.
    /// </summary>
    public class micas_103_E3SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// File name under which this definition is known; micas_103_E3_GAZSensorProvider loads a
        /// definition by exactly this string as its base.
        /// </summary>
        public const string NAME = "micas_103_E3.ecuxml";
        /// <summary>
        /// Per-instance guard for Activate. It is set only after every element has been processed,
        /// so an exception thrown part way through leaves it false.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets the namespace used for this provider and the English and Russian descriptions; the
        /// Russian text is left empty.
        /// </summary>
        public micas_103_E3SensorProvider() : base()
        {
            Namespace = "Micas103E3";
            Description = new Dictionary<string, string> { { "en", "Micas 10.3/11.3+ ZAZ EURO3" }, { "ru", "" } };
        }
        /// <summary>
        /// Registers the protocol sensors first and this definition's own sensors second, so every
        /// element here is created with a registry that already holds the protocol ones.
        /// Translations are added only for sensors that were actually created.
        /// </summary>
        override public void Activate(SensorRegistry registry)
        {
            // Throws on a second call to the same instance, so the same sensors are not added to
            // the registry twice.
            if (true == isInitialized)
                throw new System.Exception("Can't do double init");

            // A new nested provider is built on each call and held only in a local, so after
            // Activate returns only its error count remains.
            ECUXMLSensorProvider kwp2000OBDIIOverKLine = new ECUXMLSensorProvider("../kwp2000.ecuxml");

            // Add the KWP2000OverKLine protocol to this list file
            kwp2000OBDIIOverKLine.Activate(registry);

            // Adds the nested provider's errors to this provider's count after its activation, so
            // ErrorCount covers the failures from both definitions.
            this.ErrorCount += kwp2000OBDIIOverKLine.ErrorCount;

            // Elements are processed in the order they were added, so each parent request entry
            // such as Core21E0, Core21E2, Core21F3 or FAN is registered before the entries that
            // name it.
            List<ECUXMLParameterElement> parameters = this.GetAllParameterElements();

            foreach (ECUXMLParameterElement parameter in parameters)
            {
                // create a sensor
                CoreSensor sensor = this.CreateSensor(parameter, registry);
                // When CreateSensor returns null, the element gets no registry entry and no
                // translations, and the loop moves on.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // we also need to add the translations
                    foreach (KeyValuePair<String, String[]> lang in parameter.langs)
                    {
                        // Every langs array built here has exactly three slots, so indexes 0 to 2
                        // are always present. Slot 2 is passed third, ahead of slots 0 and 1. For
                        // FAN_Status this means null goes third, the short Russian label fourth
                        // and the longer Russian text fifth.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is only logged, under the ECUXMLSensorProvider tag with the
                    // element id; it does not raise ErrorCount.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }
            // Reached only when no exception occurred above, which keeps the guard from blocking a
            // retry after a failed activation.
            isInitialized = true;
        }
        /// <summary>
        /// Builds the element list in a fixed order, with each request entry ahead of the fields
        /// that name it. Every element uses command simple and mode readEcu, and every one sets
        /// text_len 0 and bitwidth -1. Only Core21F3 sets command_length to something other than
        /// -1, and only FAN_Status and FuelSystemStatus_Trim set a bit.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> parameter = new List<ECUXMLParameterElement>();

            // The Micas entry has no rawcommand, no parent name, no langs and no value string.
            // Unlike the plain command entries, which use scale 0, it sets scale 1.0.
            ECUXMLParameterElement Micas = new ECUXMLParameterElement
            {
                id = "Micas",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(Micas);

            // ECU -> FAN_On / FAN_Off / FAN
            ECUXMLParameterElement FAN_On = new ECUXMLParameterElement
            {
                id = "FAN_ON",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                rawcommand = "300A0601",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            // FAN_ON and FAN_OFF differ only in the last byte of rawcommand, 01 against 00. Both
            // share the 300A prefix with FAN, and both carry value 0, scale 0 and no langs.
            parameter.Add(FAN_On);

            ECUXMLParameterElement FAN_Off = new ECUXMLParameterElement
            {
                id = "FAN_OFF",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                rawcommand = "300A0600",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(FAN_Off);

            // FAN sends its own rawcommand but, unlike the other request entries, uses replyoffset
            // 1 with value 1 and scale 1 and has a Russian label. FAN_Status below refers to it
            // through basename.
            ECUXMLParameterElement FAN = new ECUXMLParameterElement
            {
                id = "FAN",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                rawcommand = "300A01",
                langs = new Dictionary<string, string[]> {
                { "ru", new string[] {"Вентилятор", null, null} }
                 },
                replyoffset = 1,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(FAN);


            // ECU -> FAN_Status
            ECUXMLParameterElement FAN1_Status = new ECUXMLParameterElement
            {
                id = "FAN_Status",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basename = "FAN",
                langs = new Dictionary<string, string[]> {
                { "ru", new string[] { "Вентилятор", "Режим работы вентилятора", null } }
                 },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0.0D,
                bit = 0, 
                bitwidth = -1,
            };
            // FAN_Status has no rawcommand. It links to FAN through basename rather than
            // basenameraw, and it selects bit 0 at replyoffset 0 with value 1.
            parameter.Add(FAN1_Status);




            // ECU -> Reset ECU
            ECUXMLParameterElement ResetECU = new ECUXMLParameterElement
            {
                id = "ResetECU",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                rawcommand = "1101",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            // ResetECU and Reinitialisation are plain command entries with rawcommand 1101 and
            // 1190, replyoffset 0, value 0 and scale 0; no element in this list names either of
            // them as a parent.
            parameter.Add(ResetECU);

             // ECU -> Reinitialisation
            ECUXMLParameterElement Reinitialization = new ECUXMLParameterElement
            {
                id = "Reinitialisation",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                rawcommand = "1190",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(Reinitialization);


          
            // ECU -> Core
            ECUXMLParameterElement CoreByte14 = new ECUXMLParameterElement
            {
                id = "FuelSystemStatus_Trim",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0.0D,
                bit = 3,
                bitwidth = -1,
            };
            // All the Core fields below name Core through basenameraw, yet no element in this list
            // has the id Core. FuelSystemStatus_Trim is the only Core field that picks a bit: bit
            // 3 at replyoffset 14, with value 1 and unit bit.
            parameter.Add(CoreByte14);

            // Core offsets leave two positions after each word entry and one after each value
            // entry. For example, RPM's word at 18 is followed by ThrottlePosition at 20, while
            // CoolantTemp's value at 30 is followed by IntakeAirTemp at 31. Moving one offset can
            // therefore overlap a neighbour.
            ECUXMLParameterElement CoreByte18 = new ECUXMLParameterElement
            {
                id = "RPM",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 18,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 1 ",
                scale = 1.0D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte18);

            // The text in word repeats the number in scale, 0.1 here; when changing either one,
            // change the other too.
            ECUXMLParameterElement CoreByte20 = new ECUXMLParameterElement
            {
                id = "ThrottlePosition",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
             
                units = "percent",
                word = " 0.1 ",
                scale = 0.1D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte20);

            // TimingAdvance is the only element in this list that sets signed to true; every other
            // element leaves it unset.
            ECUXMLParameterElement CoreByte22 = new ECUXMLParameterElement
            {
                id = "TimingAdvance",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 22,
                text_len = 0,
                command_length = -1,
                units = "°",
                word = " 0.1 ",
                signed = true,
                scale = 0.1D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte22);

            // InjectorPulseWidth uses factor 0.01 in both word and scale, at offset 24, between
            // TimingAdvance at 22 and MAF at 26.
            ECUXMLParameterElement CoreByte24 = new ECUXMLParameterElement
            {
                id = "InjectorPulseWidth",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 24,
                text_len = 0,
                command_length = -1,
                units = "ms",
                word = " 0.01 ",
                scale = 0.01D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte24);

            ECUXMLParameterElement CoreByte26 = new ECUXMLParameterElement
            {
                id = "MAF",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 26,
                text_len = 0,
                command_length = -1,
                units = "kgperhour",
                word = " 0.1 ",
                  scale = 0.1D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte26);

            // IntakeManifoldPressure is the one Core word whose factor, 0.133322, is not a power
            // of ten; word and scale still carry the same number.
            ECUXMLParameterElement CoreByte28 = new ECUXMLParameterElement
            {
                id = "IntakeManifoldPressure",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 28,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                word = " 0.133322 ",
                scale = 0.133322D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte28);

            // CoolantTemp and IntakeAirTemp, at 30 and 31, are the only elements with a non-zero
            // offset, -40. Both use value with factor 1 rather than word.
            ECUXMLParameterElement CoreByte30 = new ECUXMLParameterElement
            {
                id = "CoolantTemp",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 30,
                text_len = 0,
                command_length = -1,
                 units = "celsius",
                value = " 1 ",
                scale = 1.0D,
                offset = -40.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte30);


            // IntakeAirTemp is the only Core field whose langs entry puts a display name in slot
            // 0; the other Core fields using the same key leave all three slots null.
            ECUXMLParameterElement CoreByte31 = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { "Intake Air Temperature", null, null } } },
                replyoffset = 31,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 1 ",
                scale = 1.0D,
                offset = -40.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte31);

            // LitersPerHour at 32 and LitersPerKilometer at 34 are both words, so together the
            // pair takes offsets 32 through 35, just before Speed's value at 36.
            ECUXMLParameterElement CoreByte3233 = new ECUXMLParameterElement
            {
                id = "LitersPerHour",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 32,
                text_len = 0,
                command_length = -1,
                units = "lphour",
                word = " 0.01 ",
                scale = 0.01D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte3233);

            ECUXMLParameterElement CoreByte3435 = new ECUXMLParameterElement
            {
                id = "LitersPerKilometer",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 34,
                text_len = 0,
                command_length = -1,
                units = "lph",
                word = " 0.1 ",
                scale = 0.1D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte3435);

            // Speed, ControlModuleVoltage, Oxygen_b1s1 and TimingPulse use value rather than word.
            // Rxx's word at 38 lies between the voltage at 37 and the oxygen field at 41, and no
            // Core field uses offset 40.
            ECUXMLParameterElement CoreByte36 = new ECUXMLParameterElement
            {
                id = "Speed",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 36,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = " 1 ",
                scale = 1D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte36);

            ECUXMLParameterElement CoreByte37 = new ECUXMLParameterElement
            {
                id = "ControlModuleVoltage",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 37,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.1 ",
                scale = 0.1D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte37);


            // Rxx has a Russian label and a Russian unit text, and it reads a word at 38 with
            // factor 1.
            ECUXMLParameterElement CoreByte38 = new ECUXMLParameterElement
            {
                id = "Rxx",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                { "ru", new string[] { "Тек. пол. Рхх", "Текущее положение регулятора холостого хода (шагов)", null }}
                    },
                replyoffset = 38,
                text_len = 0,
                command_length = -1,
                units = "шаги",
                word = " 1 ",
                scale = 1D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte38);


            // Oxygen_b1s1 reads a value at 41 with factor 0.0048828125, the same factor used by
            // all but one of the Core21E2 fields.
            ECUXMLParameterElement CoreByte41 = new ECUXMLParameterElement
            {
                id = "Oxygen_b1s1",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                { "ru", new string[] { "Напряжение на ДК", "Напряжение на датчике кислорода (В)", null }}
                    },
                replyoffset = 41,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = " 0.0048828125 ",
                scale = 0.0048828125D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte41);

            // TimingPulse, at 42, is the highest Core offset in this list; it uses value with
            // factor 0.1 and unit ms.
            ECUXMLParameterElement CoreByte42 = new ECUXMLParameterElement
            {
                id = "TimingPulse",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core",
                langs = new Dictionary<string, string[]> {
                { "ru", new string[] { "Время накопления имп.заж.", "Время накопления имп.зажигания", null }}
                    },
                replyoffset = 42,
                text_len = 0,
                command_length = -1,
                units = "ms",
                value = " 0.1 ",
                scale = 0.1D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreByte42);

            // ECU -> Core21E0
            // HEX 21E0 -> OKI W21E0
            ECUXMLParameterElement CoreECU21E0 = new ECUXMLParameterElement
            {
                id = "Core21E0",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                rawcommand = "21E0",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            // Core21E0 is built like ResetECU, as a plain command entry. The four fields after it
            // name it through basenameraw and use replyoffset 18, 33, 34 and 48.
            parameter.Add(CoreECU21E0);

        

            // FuelKorOxygen and FuelKorOxygenAvg both use factor 0.0001 with units set to an empty
            // string, and both have Russian labels.
            ECUXMLParameterElement CoreECU21E0B18 = new ECUXMLParameterElement
            {
                id = "FuelKorOxygen",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core21E0",
                langs = new Dictionary<string, string[]> {
                { "ru", new string[] { "Кор.топливоп. по ДК", "Кор.топливоподачи по обратной связи ДК", null }}
                    },
                replyoffset = 18,
                text_len = 0,
                command_length = -1,
                units = "",
                word = " 0.0001 ",
                scale = 0.0001D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreECU21E0B18);

            // SSMxx's value at 33 sits directly before FuelKorOxygenAvg's word at 34, so the two
            // share no position.
            ECUXMLParameterElement CoreECU21E0B33 = new ECUXMLParameterElement
            {
                id = "SSMxx",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core21E0",
                langs = new Dictionary<string, string[]> {
                { "ru", new string[] { "Зад. пол. Рхх", "Заданное положение регулятора холостого хода (шагов)", null }}
                    },
                replyoffset = 33,
                text_len = 0,
                command_length = -1,
                units = "шагов",
                value = " 1 ",
                scale = 1D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreECU21E0B33);

            ECUXMLParameterElement CoreECU21E0B34 = new ECUXMLParameterElement
            {
                id = "FuelKorOxygenAvg",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core21E0",
                langs = new Dictionary<string, string[]> {
                { "ru", new string[] { "Сред. кор.топливоп. по ДК", "Средняя коррекция топливоподачи по обратной связи ДК", null }}
                    },
                replyoffset = 34,
                text_len = 0,
                command_length = -1,
                units = "",
                word = " 0.0001 ",
                scale = 0.0001D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreECU21E0B34);

            // RPMSetup reads a word at 48 with factor 1 and the same rpm unit as the Core RPM
            // field.
            ECUXMLParameterElement CoreECU21E0B48 = new ECUXMLParameterElement
            {
                id = "RPMSetup",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core21E0",
                langs = new Dictionary<string, string[]> {
                { "ru", new string[] { "Жел.обороты ХХ", "Желаемые обороты холостого хода", null }}
                    },
                replyoffset = 48,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = " 1 ",
                scale = 1.0D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreECU21E0B48);

            // ECU -> Core21E2
            // HEX 21E2 -> OKI W21E2
            ECUXMLParameterElement CoreECU21E2 = new ECUXMLParameterElement
            {
                id = "Core21E2",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                rawcommand = "21E2",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0.0D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            // Core21E2 is set up the same way as Core21E0. The eight ADC fields after it name it
            // and sit at every even offset from 2 to 20 except 10 and 16.
            parameter.Add(CoreECU21E2);


            ECUXMLParameterElement CoreECU21E2B02 = new ECUXMLParameterElement
            {
                id = "ADC_Detonation",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core21E2",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = " 0.0048828125 ",
                scale = 0.0048828125D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreECU21E2B02);

            ECUXMLParameterElement CoreECU21E2B04 = new ECUXMLParameterElement
            {
                id = "ADC_MAP",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core21E2",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = " 0.0048828125 ",
                scale = 0.0048828125D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreECU21E2B04);

            ECUXMLParameterElement CoreECU21E2B6 = new ECUXMLParameterElement
            {
                id = "ADC_Oxygen_b1s2",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core21E2",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = " 0.0048828125 ",
                scale = 0.0048828125D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreECU21E2B6);

            // ADC_Oxygen_b1s1, ADC_CoolantTemp and ADC_ThrottlePosition write their word text
            // without the surrounding spaces used elsewhere; scale holds the same factor in each
            // case.
            ECUXMLParameterElement CoreECU21E2B8 = new ECUXMLParameterElement
            {
                id = "ADC_Oxygen_b1s1",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core21E2",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = "0.0048828125",
                scale = 0.0048828125D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreECU21E2B8);

            ECUXMLParameterElement CoreECU21E2B12 = new ECUXMLParameterElement
            {
                id = "ADC_CoolantTemp",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core21E2",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = "0.0048828125",
                scale = 0.0048828125D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreECU21E2B12);

            ECUXMLParameterElement CoreECU21E2B14 = new ECUXMLParameterElement
            {
                id = "ADC_IntakeAirTemp",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core21E2",
                langs = new Dictionary<string, string[]> {
                { "ru", new string[] { "Напр. канала дат.темп.воздуха", "Напр. канала дат.темп.воздуха", null }}
                    },
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = " 0.0048828125 ",
                scale = 0.0048828125D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreECU21E2B14);

            ECUXMLParameterElement CoreECU21E2B18 = new ECUXMLParameterElement
            {
                id = "ADC_ThrottlePosition",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core21E2",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 18,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = "0.0048828125",
                scale = 0.0048828125D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreECU21E2B18);

            // ADC_SystemVoltage is the one Core21E2 field that uses factor 0.0224609375 instead of
            // 0.0048828125.
            ECUXMLParameterElement CoreECU21E2B20 = new ECUXMLParameterElement
            {
                id = "ADC_SystemVoltage",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenameraw = "Core21E2",
                langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } } },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "volts",
                word = " 0.0224609375 ",
                scale = 0.0224609375D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            parameter.Add(CoreECU21E2B20);

            // ECU -> Core21F3
            // HEX 21F3 -> OKI W21F3
            ECUXMLParameterElement CoreECU21F3 = new ECUXMLParameterElement
            {
                id = "Core21F3",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                rawcommand = "21F3",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
            };
            // Core21F3 differs from the other request entries: command_length is 2 instead of -1,
            // and value and scale are 2 and 1 instead of 0 and 0.
            parameter.Add(CoreECU21F3);

            // ECU_Odometer is the only element that names its parent through basenamedata and the
            // only one that uses dword. It reads from replyoffset 5 of Core21F3 with factor 0.01
            // and unit km.
            ECUXMLParameterElement VehicleOdometer = new ECUXMLParameterElement
                {
                id = "ECU_Odometer",
                command = (int)commandValue.simple,
                mode = (int)modeValue.readEcu,
                basenamedata = "Core21F3",
                langs = new Dictionary<string, string[]> {
                    { "", new string[] { null, null, null } }
                    },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "km",
                dword = " 0.01 ",
                scale = 0.01D,
                offset = 0.0D,
                bit = -1,
                bitwidth = -1,
                };
            parameter.Add(VehicleOdometer);

            // Returns all 39 elements in insertion order, and Activate tries to create one sensor
            // for each of them.
            return parameter;
        }


    }
}
