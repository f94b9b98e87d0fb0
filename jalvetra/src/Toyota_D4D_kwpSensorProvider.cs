/*
 * Supplies a fixed set of Toyota sensor definitions and registers them with a SensorRegistry.
 * GetAllParameterElements builds every ECUXMLParameterElement in code. Activate passes each
 * element to the base class CreateSensor, adds the resulting CoreSensor and its locale texts to
 * the registry, and logs elements that produce null. Some elements carry their own rawcommand,
 * while others carry none and instead name a Core element through basenameraw plus a replyoffset.
 * Those ids and the list order therefore tie entries together, and Activate may run only once per
 * instance.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Util;

namespace jalvetra {
    public class Toyota_D4D_kwpSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Toyota_D4D_kwp.ecuxml";
        /// <summary>
        /// Set true only at the very end of Activate, so if CreateSensor or the registry throws
        /// partway through, the flag stays false and a later Activate call is not blocked by the
        /// guard.
        /// </summary>
        private bool isInitialized = false;

        public Toyota_D4D_kwpSensorProvider()
        {
            Namespace = "toyota_D4D_kwp";

            Description = new Dictionary<string, string>
            {
                {"en", "Toyota D-4D KWP"},
                {"ru", ""}
            };
        }

        /// <summary>
        /// Each element either becomes a registered sensor with its locale texts or produces one
        /// log line; nothing is returned to the caller, and a second call on the same instance
        /// throws before any work.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {

            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();

            foreach (ECUXMLParameterElement parameterElement in sensors)
            {
                // CreateSensor receives the registry as well as the element; a null result is
                // logged below and that element is skipped while the loop carries on with the next
                // one.
                CoreSensor sensor = CreateSensor(parameterElement, registry);

                if (sensor != null) {
                    registry.Add(sensor);

                    foreach (var tuple in parameterElement.langs) {
                        // The locale arrays here hold a short text, a longer text and null, so
                        // AddLocale gets the key, then null, then the short and long texts; for
                        // example RunTime passes "ru", null and the same Russian string twice.
                        registry.AddLocale(sensor, tuple.Key, tuple.Value[2], tuple.Value[0], tuple.Value[1]);
                    }
                } else {
                    // The log tag is the literal ECUXMLSensorProvider rather than this class name,
                    // matching the other providers, so only the element id in the message shows
                    // which entry failed.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameterElement.id);
                }
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Activate walks this list front to back, so the order of the Add calls here is the
            // order in which sensors reach the registry.
            List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>();

            // Toyota private diagnostic
            ECUXMLParameterElement toyotaSensorElement1 = new ECUXMLParameterElement();
            // ToyotaGroup matches the lone element of ToyotaSensorProvider field for field; it
            // sets no rawcommand, clazz or langs.
            toyotaSensorElement1.id = "ToyotaGroup";
            toyotaSensorElement1.command = 0;
            toyotaSensorElement1.mode = 0;
            toyotaSensorElement1.replyoffset = 0;
            toyotaSensorElement1.text_len = 0;
            // Every element in this list sets command_length, bit and bitwidth to -1, and
            // replyoffset stays 0 except in elements that read from a Core element through
            // basenameraw.
            toyotaSensorElement1.command_length = -1;
            toyotaSensorElement1.scale = 1.0;
            toyotaSensorElement1.offset = 0;
            toyotaSensorElement1.bit = -1;
            toyotaSensorElement1.bitwidth = -1;
            sensors.Add(toyotaSensorElement1);


            ECUXMLParameterElement toyotaMILSensorElement = new ECUXMLParameterElement();
            toyotaMILSensorElement.id = "MIL";
            toyotaMILSensorElement.command = 0;
            toyotaMILSensorElement.mode = 0;
            // clazz is a namespace-qualified class name held as a string, so the compiler does not
            // check it if that class is renamed or moved; MIL, PMIL and ClearDTC are the only
            // elements here that set it.
            toyotaMILSensorElement.clazz = "jalvetra.MILSensor";
            toyotaMILSensorElement.replyoffset = 0;
            toyotaMILSensorElement.text_len = 0;
            toyotaMILSensorElement.command_length = -1;
            toyotaMILSensorElement.scale = 1.0;
            toyotaMILSensorElement.offset = 0;
            toyotaMILSensorElement.bit = -1;
            toyotaMILSensorElement.bitwidth = -1;
            sensors.Add(toyotaMILSensorElement);

            // Written with an object initializer rather than separate assignments, but it sets
            // exactly the same fields as the MIL element and differs only in id and clazz.
            var pending = new ECUXMLParameterElement
            {
                id = "PMIL",
                command = 0,
                mode = 0,
                clazz = "jalvetra.PMILSensor",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(pending);

            ECUXMLParameterElement toyotaClearDTCSensorElement = new ECUXMLParameterElement();
            toyotaClearDTCSensorElement.id = "ClearDTC";
            toyotaClearDTCSensorElement.command = 0;
            toyotaClearDTCSensorElement.mode = 0;
            toyotaClearDTCSensorElement.clazz = "jalvetra.ClearDTCSensor";
            toyotaClearDTCSensorElement.replyoffset = 0;
            toyotaClearDTCSensorElement.text_len = 0;
            toyotaClearDTCSensorElement.command_length = -1;
            toyotaClearDTCSensorElement.scale = 1.0;
            toyotaClearDTCSensorElement.offset = 0;
            toyotaClearDTCSensorElement.bit = -1;
            toyotaClearDTCSensorElement.bitwidth = -1;
            sensors.Add(toyotaClearDTCSensorElement);

            // NumberOfTroubleCodes sets no units; its value text " 1 " has spaces around the digit
            // and carries the same number as its scale of 1.0.
            ECUXMLParameterElement toyotaSensorElement2 = new ECUXMLParameterElement
            {
                id = "NumberOfTroubleCodes",
                command = 0,
                mode = 0,
                rawcommand = "21E1",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Кол-во ошибок", "Количество ошибок", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = " 1 ",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement2);

            // RunTime, RPM and FuelRailPressure_diesel set word rather than value, each holding
            // the same number as its scale: " 1 ", "0.25" and "10".
            ECUXMLParameterElement toyotaSensorElement3 = new ECUXMLParameterElement
            {
                id = "RunTime",
                command = 0,
                mode = 0,
                rawcommand = "211F",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Время с момента запуска двигателя", "Время с момента запуска двигателя", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "seconds",
                word = " 1 ",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement3);

            // 0.390625 is 100/256, so scaling by it maps a reading of 0 to 0 and 255 to 99.609375;
            // PedalPosition uses the same factor and the same value text.
            ECUXMLParameterElement toyotaSensorElement4 = new ECUXMLParameterElement
            {
                id = "EngineLoad",
                command = 0,
                mode = 0,
                rawcommand = "2104",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = "0.390625",
                scale = 0.390625,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement4);

            // Scale 1.25 turns a reading of 80 into 100 and a reading of 255 into 318.75.
            ECUXMLParameterElement toyotaSensorElement5 = new ECUXMLParameterElement
            {
                id = "IntakeManifoldPressure",
                command = 0,
                mode = 0,
                rawcommand = "210B",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                value = "1.25",
                scale = 1.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement5);

            // Scale 0.25 divides by four, so a reading of 3200 becomes 800 and a reading of 3
            // becomes 0.75.
            ECUXMLParameterElement toyotaSensorElement6 = new ECUXMLParameterElement
            {
                id = "RPM",
                command = 0,
                mode = 0,
                rawcommand = "210C",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                word = "0.25",
                scale = 0.25,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement6);

            // Speed, like BaroPressure, pairs scale 1 with offset 0, so the reading passes through
            // unchanged and only the units string differs.
            ECUXMLParameterElement toyotaSensorElement7 = new ECUXMLParameterElement
            {
                id = "Speed",
                command = 0,
                mode = 0,
                rawcommand = "210D",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                value = "1",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement7);

            // CoolantTemp and IntakeAirTemp pair scale 1 with offset -40: a reading of 130 scaled
            // by 1 and shifted by -40 gives 90, and a reading of 0 gives -40.
            ECUXMLParameterElement toyotaSensorElement8 = new ECUXMLParameterElement
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                rawcommand = "2105",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1.0,
                offset = -40,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement8);

            ECUXMLParameterElement toyotaSensorElement9 = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp",
                command = 0,
                mode = 0,
                rawcommand = "210F",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1.0,
                offset = -40,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement9);

            // Scale 10 multiplies, so a reading of 3000 becomes 30000 in the kPa units set here.
            ECUXMLParameterElement toyotaSensorElement10 = new ECUXMLParameterElement
            {
                id = "FuelRailPressure_diesel",
                command = 0,
                mode = 0,
                rawcommand = "2123",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                word = "10",
                scale = 10,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement10);

            // BaroPressure is the last element with its own rawcommand and units; after it come
            // the Core elements and the elements that read from them.
            ECUXMLParameterElement toyotaSensorElement11 = new ECUXMLParameterElement
            {
                id = "BaroPressure",
                command = 0,
                mode = 0,
                rawcommand = "2133",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                value = "1",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement11);
            
            // DE block Core - common var
            ECUXMLParameterElement toyotaSensorElementDE = new ECUXMLParameterElement
            {
                id = "CoreDE",
                command = 0,
                mode = 0,
                rawcommand = "21DE",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // CoreDE has scale 0, no units and no langs; it is added ahead of AlternatorLoad and
            // both AcceleratorPedalPosition elements, which name it in basenameraw, so Activate
            // registers it before them.
            sensors.Add(toyotaSensorElementDE);

            // AlternatorLoad has no rawcommand; it refers to CoreDE by that exact id string in
            // basenameraw and takes its reading at replyoffset 4, while the two pedal elements
            // below use 2 and 3.
            ECUXMLParameterElement toyotaSensorElement13 = new ECUXMLParameterElement
            {
                id = "AlternatorLoad",
                command = 0,
                mode = 0,
                basenameraw = "CoreDE",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Нагрузка генератора", "Нагрузка генератора", null } }
                },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = "1",
                scale = 1.0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement13);

            // Scale 0.01882 maps a reading of 255 to 4.7991 volts and 100 to 1.882;
            // AcceleratorPedalPosition2 uses the same factor at replyoffset 3.
            ECUXMLParameterElement toyotaSensorElement14 = new ECUXMLParameterElement
            {
                id = "AcceleratorPedalPosition1",
                command = 0,
                mode = 0,
                basenameraw = "CoreDE",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Педаль газа, полож1", "Педаль газа, положение 1", null } }
                },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = "0.01882",
                scale = 0.01882,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement14);

            ECUXMLParameterElement toyotaSensorElement15 = new ECUXMLParameterElement
            {
                id = "AcceleratorPedalPosition2",
                command = 0,
                mode = 0,
                basenameraw = "CoreDE",
                langs = new Dictionary<string, string[]>
                {
                    { "ru", new[] { "Педаль газа, полож2", "Педаль газа, положение 2", null } }
                },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "volts",
                value = "0.01882",
                scale = 0.01882,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement15);


            // DD block Core - common var
            ECUXMLParameterElement toyotaSensorElementDD = new ECUXMLParameterElement
            {
                id = "CoreDD",
                command = 0,
                mode = 0,
                rawcommand = "21DD",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            // CoreDD is added just ahead of PedalPosition, FuelTemp and ThrottlePosition, which
            // name it in basenameraw and read at replyoffsets 3, 2 and 4.
            sensors.Add(toyotaSensorElementDD);

            ECUXMLParameterElement toyotaSensorElement16 = new ECUXMLParameterElement
            {
                id = "PedalPosition",
                command = 0,
                mode = 0,
                basenameraw = "CoreDD",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 0.390625 ",
                scale = 0.390625,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement16);

            // FuelTemp uses the same scale 1 and offset -40 as the coolant and intake air
            // elements, so 130 taken from CoreDD at replyoffset 2 gives 90.
            ECUXMLParameterElement toyotaSensorElement17 = new ECUXMLParameterElement
            {
                id = "FuelTemp",
                command = 0,
                mode = 0,
                basenameraw = "CoreDD",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 2,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = " 1 ",
                scale = 1,
                offset = -40,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement17);


            // ThrottlePosition is the only element in this list with signed set to true; all the
            // others leave signed unset.
            ECUXMLParameterElement toyotaSensorElement18 = new ECUXMLParameterElement
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenameraw = "CoreDD",
                langs = new Dictionary<string, string[]>
                {
                    { "", new[] { "", "", null } }
                },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = " 1 ",
                signed = true,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElement18);


            // CoreDF, CoreAD, CoreE6 and CoreEE repeat the CoreDE pattern: rawcommand set, value
            // "0", scale 0, no units or langs, with only id and rawcommand differing among them.
            ECUXMLParameterElement toyotaSensorElementDF = new ECUXMLParameterElement
            {
                id = "CoreDF",
                command = 0,
                mode = 0,
                rawcommand = "21DF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElementDF);

            ECUXMLParameterElement toyotaSensorElementAD = new ECUXMLParameterElement
            {
                id = "CoreAD",
                command = 0,
                mode = 0,
                rawcommand = "21AD",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElementAD);

            ECUXMLParameterElement toyotaSensorElementE6 = new ECUXMLParameterElement
            {
                id = "CoreE6",
                command = 0,
                mode = 0,
                rawcommand = "21E6",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElementE6);

            ECUXMLParameterElement toyotaSensorElementEE = new ECUXMLParameterElement
            {
                id = "CoreEE",
                command = 0,
                mode = 0,
                rawcommand = "21EE",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            sensors.Add(toyotaSensorElementEE);

            // A new list is built on every call, so the element objects are not shared between
            // calls.
            return sensors;
        }
    }
}
