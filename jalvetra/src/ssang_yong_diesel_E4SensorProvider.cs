/*
 * Builds the sensor set for a SsangYong diesel E4 profile. Activate runs an ECUXMLSensorProvider
 * on "../kwp2000.ecuxml" and adds its ErrorCount. It then creates and registers each element from
 * GetAllParameterElements. Two request elements, Core21B0 and Core21B1, feed most sensors: each
 * derived element names one of them in basenamedata and computes its value with an eval expression
 * over that reply. Two MIL-class entries and two further raw requests carry no eval. Calling
 * Activate twice on one instance throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class ssang_yong_diesel_E4SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "ssang-yong-diesel-E4.ecuxml";
        /// <summary>
        /// Set to true only at the end of Activate, so a failure inside the loop leaves it false.
        /// </summary>
        bool isInitialized = false;

        /// <summary>
        /// Only Namespace and Description are set here; neither StandardHeader nor OBD2Header is
        /// assigned, unlike the two DSI providers.
        /// </summary>
        public ssang_yong_diesel_E4SensorProvider() {
            Namespace = "SsangYongDieselE4";
            Description = new Dictionary<string, string>()
                {
                    { "en", "SsangYong Diesel E4 KWP" },
                    { "ru", "" },
            };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A repeat call throws before the nested provider is created, so nothing is registered
            // a second time.
            if (isInitialized) throw new Exception("Can't do double init");

            // The path goes one directory up. Its sensors are activated into the same registry
            // before any element of this list.
            ECUXMLSensorProvider ecuXMLProvider = new ECUXMLSensorProvider(
                "../kwp2000.ecuxml");
            ecuXMLProvider.Activate(registry);
            // The nested provider's error count is added to this one's, so the total covers both
            // definition sources.
            ErrorCount += ecuXMLProvider.ErrorCount;

            List<ECUXMLParameterElement> paramList = GetAllParameterElements();
            foreach (ECUXMLParameterElement element in paramList) {
                // A null sensor is only logged by id; it does not add to ErrorCount, and the
                // remaining elements still get registered.
                CoreSensor core_sensor = CreateSensor(element, registry);
                if (core_sensor != null) {
                    registry.Add(core_sensor);
                    foreach (var entry in element.langs) { 
                        // Each langs entry is passed with its key and the array in the order [2],
                        // [0], [1]; the all-null arrays of new string[3] register null strings.
                        registry.AddLocale(core_sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else { Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id); }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Creates a new list on every call, in the order Activate will register the sensors. The
        /// SYGroup entry has no rawcommand or eval.
        /// </summary>
        List<ECUXMLParameterElement> GetAllParameterElements() {
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement el;

                             // by default native commands, if not set by command = 1
            el = new ECUXMLParameterElement() {
                id = "SYGroup",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                replyoffset = 0,  text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            result.Add(el);

            // MIL and PMIL share rawcommand "1802FFFF" and milgroup "SY_Diesel" but use different
            // clazz values, so one request backs two sensor classes. The same rawcommand is used
            // by SY_AT3.MIL in the DSI-only provider.
            el = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                clazz = "KWPMILSensor",
                rawcommand = "1802FFFF",
                replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_Diesel", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);


            // Differs from MIL only in id and clazz.
            el = new ECUXMLParameterElement()
            {
                id = "PMIL",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                clazz = "KWPPMILSensor",
                rawcommand = "1802FFFF",
                replyoffset = 0, text_len = 0, command_length = -1, milgroup = "SY_Diesel", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            // Core1A80 and Core1A81 are plain requests with value "0". No element in this list
            // names either of them in basenamedata.
            el = new ECUXMLParameterElement()
            {
                id = "Core1A80",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                rawcommand = "1A80",
                replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            el = new ECUXMLParameterElement()
            {
                id = "Core1A81",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                rawcommand = "1A81",
                replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            // First of the two base requests, with command_length 2 and value "2" like Core2143.
            // It precedes the ten elements that name it in basenamedata.
            el = new ECUXMLParameterElement()
            {
                id = "Core21B0",
                rawcommand = "21B0",
                command_length = 2,
                value = "2",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                replyoffset = 0, text_len = 0, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            // Subtracts 50 from get(1), so a reading of 90 gives 40 celsius; CoolantTemp and
            // IntakeAirTemp use the same offset.
            el = new ECUXMLParameterElement()
            {
                id = "FuelTemp",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B0",
                eval = "get(1)-50",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Scales get(4) by 0.013, so 100 gives 1.3 bar.
            el = new ECUXMLParameterElement()
            {
                id = "BoostPressure",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B0",
                eval = "get(4)*0.013",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "bar",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Since 256 × 0.390625 = 100, a reading of 128 gives 50 percent and 255 gives about
            // 99.6. Only a "ru" locale is given, with a short and a long label and a null third
            // slot.
            el = new ECUXMLParameterElement()
            {
                id = "ThrottlePosition1",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B0",
                eval = "get(5)*0.390625",
                langs = new Dictionary<string, string[]>() {
                    { "ru",new string[]{ "ДПДЗ №1", "Датчик положения дросельной заслонки №1", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Same factor as ThrottlePosition1, read from get(6) instead of get(5).
            el = new ECUXMLParameterElement()
            {
                id = "ThrottlePosition2",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B0",
                eval = "get(6)*0.390625",
                langs = new Dictionary<string, string[]>() {
                    { "ru",new string[]{ "ДПДЗ №2", "Датчик положения дросельной заслонки №2", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Also scaled by 0.390625, at offset 7, with an all-null "" locale.
            el = new ECUXMLParameterElement()
            {
                id = "PedalPosition",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B0",
                eval = "get(7)*0.390625",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Multiplies get(11) by 10, so 150 gives 1500 bar and each step of the reading is 10
            // bar.
            el = new ECUXMLParameterElement()
            {
                id = "FuelRailPressure_diesel",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B0",
                eval = "get(11)*10",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "bar",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // get(13)-50, so 140 gives 90 celsius.
            el = new ECUXMLParameterElement()
            {
                id = "CoolantTemp",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B0",
                eval = "get(13)-50",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // get(15)-50, so 75 gives 25 celsius.
            el = new ECUXMLParameterElement()
            {
                id = "IntakeAirTemp",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B0",
                eval = "get(15)-50",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Divides get(19) by 10, so 142 gives 14.2 volts. The DSI-only provider gets the same
            // id by multiplying by 0.1.
            el = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B0",
                eval = "get(19)/10",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            

            // get(23) is used as it stands in kph; 23 is the highest offset read from Core21B0.
            el = new ECUXMLParameterElement()
            {
                id = "Speed",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B0",
                eval = "get(23)",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Second base request, set up like Core21B0. The five elements after it read from its
            // reply.
            el = new ECUXMLParameterElement()
            {
                id = "Core21B1",
                rawcommand = "21B1",
                command_length = 2,
                value = "2",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                replyoffset = 0, text_len = 0, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1
            };
            result.Add(el);

            // Uses the same 0.013 factor as BoostPressure, but at offset 7 of Core21B1; 120 gives
            // 1.56 bar.
            el = new ECUXMLParameterElement()
            {
                id = "BoostPressureMAP",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B1",
                eval = "get(7)*0.013",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "bar",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Halves get(2), so 30 gives 15 mgpc.
            el = new ECUXMLParameterElement()
            {
                id = "CycleConsumption",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B1",
                eval = "get(2)/2",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mgpc",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Also halved, from get(41), the highest offset read in this list; 40 gives 20 mgpc.
            el = new ECUXMLParameterElement()
            {
                id = "MainFuelQuantity",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B1",
                eval = "get(41)/2",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mgpc",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Multiplies get(3) by 32, so 25 gives 800 rpm and the value moves in steps of 32.
            el = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B1",
                eval = "get(3)*32",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);

            // Computes get(4)*4-100, so 50 gives 100 Nm, 25 gives 0 and 0 gives -100.
            el = new ECUXMLParameterElement()
            {
                id = "EngineTorqueECU",
                command = 0, // 0 - Native 1 - OBD
                mode = 0, // 0 - Request 18 - OBD Request
                basenamedata = "Core21B1",
                eval = "get(4)*4-100",
                langs = new Dictionary<string, string[]>() {
                    { "",new string[3] }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(el);
            // Twenty-two elements in all, ten derived from Core21B0 and five from Core21B1.
            return result;
        }

    }
}
