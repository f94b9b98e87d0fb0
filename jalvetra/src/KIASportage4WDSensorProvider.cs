/*
 * Defines a fixed set of ECU parameter definitions for a 4WD unit and turns them into registered
 * sensors with localized names. The constructor sets the namespace, the header strings and the
 * descriptions. Activate takes the list built by GetAllParameterElements, turns each entry into a
 * sensor with CreateSensor, and adds each sensor and its locale entries to the registry. One
 * entry, Core21C0, carries the raw request; most later entries name it in basenamedata and compute
 * their value from its reply with an eval expression. Activate may run only once per instance.
 */
namespace jalvetra {
    using System;
    using System.Collections.Generic;
    using System.IO.Compression;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Android.Bluetooth;
    using GalaSoft.MvvmLight.Ioc;

    public class KIASportage4WDSensorProvider : BaseECUXMLSensorProvider {
        public const String NAME = "KIASportage4WD.ecuxml";
        /// <summary>
        /// Set only after Activate's loop finishes, so an exception thrown partway through leaves
        /// it false.
        /// </summary>
        bool isInitialized;

        public KIASportage4WDSensorProvider() {
            Namespace = "KIASportage4WD";
            StandardHeader = "ATSH7E5; 1090;";
            OBD2Header = "ATSH7E0";
            // Keyed by language code; each value is the provider's display name in that language.
            Description = new Dictionary<string, string> { { "en", "KIA 4WD+OBD2 CAN" }, { "ru", "КИА (4WD)+OBD2 CAN"} };
        }

        /// <summary>
        /// Builds every sensor from the element list and registers it, then marks the instance as
        /// initialized.
        /// </summary>
        public override void Activate(SensorRegistry registry) {
            // A second call throws before anything is added, so sensors and locales are never
            // registered twice by this instance.
            if (isInitialized) {
                throw new Exception("Can't do double init");
            }


            List<ECUXMLParameterElement> allParameterElements = GetAllParameterElements();
            foreach (ECUXMLParameterElement pe in allParameterElements) {
                // CreateSensor can return null for an element; such an element is logged by id and
                // skipped, and no locale is added for it.
                CoreSensor sensor = CreateSensor(pe, registry);
                if (sensor != null) {
                    registry.Add(sensor);

                    foreach (KeyValuePair<string, string[]> locale in pe.langs) {
                        // The array is passed in the order index 2, 0, 1. In the entries below,
                        // index 0 holds a short name, index 1 an optional long text and index 2 is
                        // null, so 4WD_ThrottlePosition sends "ru", null, "Дросель", then the long
                        // text.
                        registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
                    }
                }
                else {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Builds a new list on each call. Core21C0 is added before the entries that name it in
        /// basenamedata.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements() {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

            // GROUP definitions
            ECUXMLParameterElement pe = new ECUXMLParameterElement {
                id = "HyundaiGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            // Group entry with no raw command and command_length -1, like most entries here.
            list.Add(pe);

            // Entry whose only content is the raw command 14FF00, with no eval and no units.
            pe = new ECUXMLParameterElement {
                id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            // The sensor class is named in clazz, and milgroup tags the entry as the 4WD group.
            pe = new ECUXMLParameterElement {
                id = "MIL", command = 0, mode = 0, clazz = "jalvetra.LengthMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup="4WD",scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            // The one data request: raw command 21C0, with command_length 2 where the other
            // entries use -1. Every entry with basenamedata set reads its bytes from this reply.
            pe = new ECUXMLParameterElement {
                id = "Core21C0", command = 0, mode = 0, rawcommand = "21C0", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            // Keeps a reference to Core21C0 so that each following entry can set basenamedata to
            // its id while pe is reassigned.
            ECUXMLParameterElement basepe = pe;
            // get_word reads a value from index 4 and divides it by 4, so a word of 3200 gives 800
            // rpm.
            pe = new ECUXMLParameterElement {
                id = "4WD_EngineSpeed", command = 0, mode = 0, basenamedata = basepe.id, eval = "get_word(4)/4",
                langs = new Dictionary<string, string[]> { { "ru", new String[] { "Обороты (4WD)", null, null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement {
                id = "4WD_VehicleSpeed", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(6)",
                langs = new Dictionary<string, string[]> { { "ru", new String[] { "Скорость (4WD)", null, null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            // Scales the byte at index 7 by 100/255, so 255 reads as 100 percent and 0 as 0.
            pe = new ECUXMLParameterElement {
                id = "4WD_ThrottlePosition", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(7)/255*100",
                langs = new Dictionary<string, string[]> { { "ru", new String[] { "Дросель", "Положение дросельной заслонки", null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            // The only entry with an empty language key and all-null texts, so AddLocale receives
            // "" and three nulls for it.
            pe = new ECUXMLParameterElement {
                id = "4WD_SupplyVoltageIgnition", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(8)*0.1",
                langs = new Dictionary<string, string[]> { { "", new String[] { null, null, null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            // Tenths of a volt: a byte of 124 gives 12.4 volts.
            pe = new ECUXMLParameterElement {
                id = "4WD_BatteryVoltage", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(9)*0.1",
                langs = new Dictionary<string, string[]> { { "ru", new String[] { "Напряжение(4WD)", null, null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            // The byte is multiplied by 10, so 25 gives 250 Nm.
            pe = new ECUXMLParameterElement {
                id = "4WD_DriveTorque", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(10)*10",
                langs = new Dictionary<string, string[]> { { "ru", new String[] { "Крутящий момент(4WD)", null, null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "Nm", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement {
                id = "4WD_TorqueConverterClutchSolenoidDuty", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(11)",
                langs = new Dictionary<string, string[]> { { "ru", new String[] {"Соленоид муфты гидротрансф.", "Соленоид управления блокировочной муфтой гидротрансформатора", null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement {
                id = "4WD_HeatEnergy_ITCC", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(12)",
                langs = new Dictionary<string, string[]> { { "ru", new String[] {"Тепловая энергия (ITCC)", null, null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            // Reads index 21, past the wheel speeds and the steering word, and it has no units.
            pe = new ECUXMLParameterElement {
                id = "4WD_WarningLamp", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(21)",
                langs = new Dictionary<string, string[]> { { "ru", new String[] {"Лампа неисправности", null, null } } },
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            // The four wheel speeds come from consecutive indexes 13 to 16 in the order front
            // right, front left, rear right, rear left.
            pe = new ECUXMLParameterElement {
                id = "4WD_Speed_Front_Right", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(13)",
                langs = new Dictionary<string, string[]> { { "ru", new String[] {"Скорость ПП", null, null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement {
                id = "4WD_Speed_Front_Left", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(14)",
                langs = new Dictionary<string, string[]> { { "ru", new String[] {"Скорость ПЛ", null, null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement {
                id = "4WD_Speed_Rear_Right", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(15)",
                langs = new Dictionary<string, string[]> { { "ru", new String[] {"Скорость ЗП", null, null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            pe = new ECUXMLParameterElement {
                id = "4WD_Speed_Rear_Left", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(16)",
                langs = new Dictionary<string, string[]> { { "ru", new String[] {"Скорость ЗЛ", null, null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            // A word read at index 19 with 600 subtracted, so 600 gives 0 degrees, 690 gives 90
            // and raw values under 600 give negative angles.
            pe = new ECUXMLParameterElement {
                id = "4WD_AngleOfRotationESP", command = 0, mode = 0, basenamedata = basepe.id, eval = "get_word(19)-600",
                langs = new Dictionary<string, string[]> { { "ru", new String[] {"Угол поворота колес", "Угол поворота управляемых колес", null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "degree", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            // The byte is divided by 4, so 40 gives 10 bar.
            pe = new ECUXMLParameterElement {
                id = "4WD_PressureSensor", command = 0, mode = 0, basenamedata = basepe.id, eval = "get(22)/4",
                langs = new Dictionary<string, string[]> { { "ru", new String[] {"Датчик давления", null, null } } },
                replyoffset = 0, text_len = 0, command_length = -1, units = "bar", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            list.Add(pe);

            // The caller gets the list in the order it was built, starting with the group entry
            // and ending with the pressure sensor.
            return list;
        }
    }
}
