/*
 * Describes the power steering unit's parameters and, when Activate runs (at most once per
 * instance), registers a sensor with locale texts for each one. Activate takes the list from
 * GetAllParameterElements and creates each sensor through the base class. It adds each sensor and
 * its locales to the registry, and logs and skips entries that yield no sensor. Most entries
 * decode the reply to the shared Core2101 request as single positions, signed values scaled by
 * 0.1, two-position words or bit fields. A MIL entry with its own raw command and milgroup, and an
 * entry with no command, complete the list.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_Elantra_MD_PowerSteering_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_Elantra_MD_PowerSteering_CAN.ecuxml";
        /// <summary>
        /// Set at the end of Activate and checked at its start, so the list is registered only
        /// once.
        /// </summary>
        private bool isInitialized;

        public Hyundai_Elantra_MD_PowerSteering_CANSensorProvider()
            : base()
        {
            Namespace = "Hyundai_Elantra_MD_PowerSteering_CAN";
            // Has the same form as the transmission provider's standard header but a different
            // value after ATSH. The OBD2 header here keeps the ATSH prefix.
            StandardHeader = "ATSH7D4; 1090;";
            OBD2Header = "ATSH7E0";
            Description = new Dictionary<string, string>
            {
                { "en", "Hyundai Elantra(MD) EPS+OBD CAN" },
                { "ru", @"Hyundai Elantra(MD) EPS+OBD CAN" }
            };
        }

        //Sensors`
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");

            // Entries are created in list order, and each sensor is added before the next is
            // created. This means Core2101 is already in the registry when the entries that name
            // it are created.
            var elements = GetAllParameterElements();
            foreach (var element in elements)
            {
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // Each langs array is passed item 2 first, then items 0 and 1. For
                    // EPS_BatteryVoltage that means null, then the Russian text, then null.
                    foreach (var kvp in element.langs)
                        registry.AddLocale(sensor, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                }
                else
                {
                    // A null sensor is logged by id and skipped, and the remaining entries are
                    // still processed.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }
            isInitialized = true;
        }
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // The first entry, HyundaiGroup, has no raw command, eval or base entry, only the
            // default numeric fields. Core2101 comes before every entry that reads its reply.
            List<ECUXMLParameterElement> Result = new List<ECUXMLParameterElement>();
            // Group Core commands
            ECUXMLParameterElement element = new ECUXMLParameterElement()
            {
                id = "HyundaiGroup",
                command = 0,
                mode = 0,
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
			
			// Handled by the KWPMILSensor class. Unlike the transmission provider's MIL entry, it
			// also names the milgroup HyundaiEPS and sends a different raw command.
			element = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0,
                mode = 0, 
                clazz = "KWPMILSensor",
                rawcommand = "1802FF00",
                replyoffset = 0, text_len = 0, command_length = -1, milgroup = "HyundaiEPS", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
			// Every later entry names this request through basenamedata. Like Core21A0 in the
			// transmission provider, it has no eval, command_length 2 and value "2".
			element = new ECUXMLParameterElement()
            {
                id = "Core2101",
                command = 0,
                mode = 0, 
                rawcommand = "2101",
                replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
			// The word at position 0 is divided by 256, so a raw word of 3584 reads as 14 volts.
			element = new ECUXMLParameterElement()
            {
                id = "EPS_BatteryVoltage",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "volts",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Напряжение(EPS)", null, null }},
                },
                eval = "get_word(0)/256",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            // A signed single position at offset 2, scaled by 0.1: a raw -25 reads as -2.5 Nm and
            // a raw 40 as 4.0.
            element = new ECUXMLParameterElement()
            {
                id = "EPS_WheelTorque",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "Nm",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Датчик крутящего момента(EPS)", null, null }},
                },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                value = " 0.1 ",
                signed = true,
                scale = 0.1,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            Result.Add(element);
            // Read as a signed word from offset 3, which is why the next entry starts at 5. Scale
            // 0.1 turns a raw -900 into -90.0 degrees.
            element = new ECUXMLParameterElement()
            {
                id = "EPS_SteeringAngleSensor",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "degree",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Угол поворота", "Угол поворота управляемых колес", null }},
                },
                replyoffset = 3, text_len = 0, command_length = -1, word = " 0.1 ",signed = true, scale = 0.1, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            // A signed value at offset 5 with scale 1, so the raw number is the reading itself.
            element = new ECUXMLParameterElement()
            {
                id = "EPS_CalibratedSteeringAngleSensorOffSet",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Смещение калиброванного угла", null, null }},
                },
                replyoffset = 5, text_len = 0, command_length = -1, value = " 1 ", signed = true, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            // A signed word at offset 6 scaled by 0.1, with the next entry two positions later at
            // 8. A raw 1500 reads as 150.0 degree/s.
            element = new ECUXMLParameterElement()
            {
                id = "EPS_WheelVelocity",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "degree/s",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Скорость поворота(EPS)", null, null }},
                },
                replyoffset = 6, text_len = 0, command_length = -1, word = " 0.1 ", signed = true, scale = 0.1, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            // Motor current at offset 8 and target current at offset 9 both use scale 1, so the
            // two readings can be compared directly as signed raw numbers.
            element = new ECUXMLParameterElement()
            {
                id = "EPS_MotorCurrent",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "A",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Ток двигателя", null, null }},
                },
                replyoffset = 8, text_len = 0, command_length = -1, value = " 1 ", signed = true, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            element = new ECUXMLParameterElement()
            {
                id = "EPS_TargetMotorCurrent",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "A",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Заданный ток двигателя", null, null }},
                },
                replyoffset = 9, text_len = 0, command_length = -1, value = " 1 ", signed = true, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            // A signed word at offset 10 with scale 0.1, the same form as the steering angle: a
            // raw 35 reads as 3.5 Nm.
            element = new ECUXMLParameterElement()
            {
                id = "EPS_TargetMotorTorque",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "Nm",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Заданный крутящий момент(EPS)", null, null }},
                },
                replyoffset = 10, text_len = 0, command_length = -1, word = " 0.1 ", signed = true, scale = 0.1, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            // From this entry down to the filtered speed, entries use eval on fixed positions
            // instead of replyoffset and scale. get(13) is taken as is, without the 40 that the
            // transmission provider subtracts for its temperature, so a raw 35 reads as 35
            // celsius.
            element = new ECUXMLParameterElement()
            {
                id = "EPS_ECUTemp",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "celsius",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Температура ЭБУ(EPS)", null, null }},
                },
                eval = "get(13)",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            element = new ECUXMLParameterElement()
            {
                id = "EPS_MotorTemperature",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "celsius",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Температура двигателя(EPS)", null, null }},
                },
                eval = "get(14)",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            // get percentage of derating from normal power
            element = new ECUXMLParameterElement()
            {
                id = "EPS_PercentageOfDerating",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "percent",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Процент снижения номинальной мощности", null, null }},
                },
                eval = "get(15)",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
			// get EPS vehicle speed
            element = new ECUXMLParameterElement()
            {
                id = "EPS_VehicleSpeed",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "kph",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Скорость (EPS)", null, null }},
                },
                eval = "get_word(16)/100",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
            // This word at offset 18 is divided by 100, like the speed at 16, so a raw value of
            // 6000 reads as 60.
            element = new ECUXMLParameterElement()
            {
                id = "EPS_FilteredVehicleSpeed",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "kph",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Отфильтрованная скорость (EPS)", null, null }},
                },
                eval = "get_word(18)/100",
                replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            Result.Add(element);
			
			// STATUS
			element = new ECUXMLParameterElement()
            {
                id = "EPS_EngineStatus",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "",
                value = "1",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Статус ДВС", null, null }},
                },
                replyoffset = 20, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = 4, bitwidth = 2
            };
            Result.Add(element);
			// With bitwidth 1, this field can only be 0 or 1.
			element = new ECUXMLParameterElement()
            {
                id = "EPS_AngleSensorIndexStatus",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "",
                value = "1",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Датчик угла поворота (состояние)", null, null }},
                },
                replyoffset = 20, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = 6, bitwidth = 1
            };
            Result.Add(element);
            // Listed last but starts at the lowest bit of the three, bit 2. Its width of 2 gives a
            // field value from 0 to 3.
            element = new ECUXMLParameterElement()
            {
                id = "EPS_CalibrationStatus",
                command = 0,
                mode = 0, 
                basenamedata = "Core2101",
                units = "",
                value = "1",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new String[] { "Статус калибровки", null, null }},
                },
                replyoffset = 20, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = 2, bitwidth = 2
            };
            Result.Add(element);

            return Result;
        }
    }
}
