/*
 * Builds a fixed table of ECU parameter elements and turns it into registered sensors with
 * localized labels. The constructor sets the inherited namespace, default OBD-II header and a
 * two-language description. Activate asks GetAllParameterElements for the table, passes each
 * element to CreateSensor, adds every non-null sensor to the registry, registers one locale per
 * entry in the element's langs, and logs an error for elements that yield no sensor. The table has
 * three kinds of entry: one group element first, then readings that name a raw request through
 * basenameraw and select part of its reply with replyoffset, bit, scale and offset, and finally
 * nine raw request entries carrying rawcommand and header. Activate may run only once per
 * instance, and the isInitialized flag enforces this.
 */
using CoreSensors;
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Subclass of BaseECUXMLSensorProvider that adds configuration and the element table.
    /// CreateSensor, Logger and the Namespace, OBD2Header and Description settings are not declared
    /// here, so they come from the base class or its surroundings.
    /// </summary>
    public class priusSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public identifier for this provider in ecuxml file-name form. Nothing in this class
        /// reads it, so any lookup by name happens in code that refers to the constant.
        /// </summary>
        public const string NAME = "prius.ecuxml";
        /// <summary>
        /// Starts false. Activate sets it true only after its loop finishes, so a second Activate
        /// call on the same instance throws instead of adding every sensor again.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Sets inherited configuration only. No elements are built and nothing is registered until
        /// Activate is called.
        /// </summary>
        public priusSensorProvider()
        {
            // Assigned in the constructor so the value is already in place before Activate hands
            // any element to CreateSensor.
            Namespace = "ToyotaPrius";
            // Default header 7E0. The raw request entries at the end of the table also set their
            // own headers: three use 7E0, three use 7E2 and three use 7E3, so this default is not
            // the only address the table targets.
            OBD2Header = "7E0";


            // Description is keyed by language code, here en and ru. It holds display text only
            // and has no effect on how elements become sensors.
            Description = new Dictionary<string, string>
            {
                { "en", "Toyota Prius Old" },
                { "ru", "Тестовый. Сообщите чья машина" },
            };
        }

        /// <summary>
        /// Registers the whole table in a single pass. The element list is built first, then each
        /// element is converted and added in table order, with its locales registered right after
        /// it.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // The check runs before any registry change, so a rejected second call leaves the
            // registry exactly as the first call left it.
            if (isInitialized)
                throw new Exception("Can't do double init");


            // A new list is built on each call. The elements are not kept on the instance, so
            // Activate is the only place they are used.
            List<ECUXMLParameterElement> elements = GetAllParameterElements();

            // Order matters only in that sensors and locales are added in the order
            // GetAllParameterElements returns them.
            foreach (ECUXMLParameterElement element in elements)
            {
                // The registry is passed in along with the element. A null result is the only
                // failure signal this loop handles; any exception thrown by CreateSensor ends
                // Activate before the flag is set.
                CoreSensor sensor = CreateSensor(element, registry);

                if (sensor != null)
                {
                    // The sensor is added before its locales, so AddLocale always receives a
                    // sensor that is already in the registry.
                    registry.Add(sensor);

                    // Registers one locale per key in langs, with the key passed on unchanged.
                    // BatteryCurrent is the only entry in the table with a second key, ru; every
                    // other entry has a single key.
                    foreach (KeyValuePair<string, string[]> langPair in element.langs)
                    {
                        // Array slots are passed in the order 2, 0, 1, so the third slot comes
                        // first. In this table slot 2 is null in every array, slot 0 holds the
                        // short label (for example "ICE Rev") and slot 1 the longer one ("ICE
                        // Actual RPM"). Any array with fewer than three items would throw
                        // IndexOutOfRangeException here.
                        registry.AddLocale(sensor, langPair.Key, langPair.Value[2], langPair.Value[0], langPair.Value[1]);
                    }
                }
                else
                {
                    // An element without a sensor is logged by id and skipped. The loop keeps
                    // going, so one failed element does not stop the rest from being registered.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            // Reached only when the loop ends normally. If an exception escapes the loop, the flag
            // stays false and Activate can be called again.
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list: the group element first, then the readings, then the nine raw
        /// request entries whose ids the readings name in basenameraw. Each reading's basenameraw
        /// string matches one of those ids exactly, so renaming a raw entry means renaming every
        /// reading that refers to it.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            // Filled in the order the Add calls appear, and Activate keeps that order when
            // registering.
            List<ECUXMLParameterElement> parameterElements = new List<ECUXMLParameterElement>();
            // The group entry sets no langs, units, basenameraw or rawcommand. With replyoffset 0
            // and bit -1 it selects nothing from any reply.
            ECUXMLParameterElement groupEl = new ECUXMLParameterElement()
            {
                id = "ToyotaGroup",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };

            // Added before every other element, so it is the first element Activate processes.
            parameterElements.Add(groupEl);

            // Reads the Core010C request, the only raw entry whose rawcommand is 010C, which is
            // the SAE J1979 mode 01 engine-speed request. It uses replyoffset 3 with the neutral
            // scale 1 and offset 0.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ICERev",
                command = 0,
                mode = 0,
                basenameraw = "Core010C",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "ICE Rev", "ICE Actual RPM",null } }
					        },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });

            // The only entry reading Core21CD (header 7E0). Its offset of -128 appears nowhere
            // else in the table; scale stays 1, so the constant shift is the only setting that
            // differs from ICERev.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ICETorque",
                command = 0,
                mode = 0,
                basenameraw = "Core21CD",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "ICE Torque", "ICE Actual Torque",null } }
					        },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                value = "1",
                scale = 1,
                offset = -128,
                bit = -1,
                bitwidth = -1
            });


            // First of many readings from Core21C3, whose raw entry uses header 7E2. replyoffset 3
            // matches MG2Rev below, and the MG1 counterparts sit six positions later, at 9.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG2Power",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "MG2 Power", "MG2 Power",null } }
					        },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "kW",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });


            // Same request as MG2Power but at replyoffset 9. The 3 and 9 spacing recurs for MG2Rev
            // and MG1Rev.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG1Power",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "MG1 Power", "MG1 Power",null } }
					        },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "kW",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Core21C3 reading at replyoffset 31 in kW, with scale 1 and offset 0 like most byte
            // readings in this request.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "NiMHPowerRes",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "NiMH Power Res", "HV Battery Power Resource",null } }
					        },
                replyoffset = 31,
                text_len = 0,
                command_length = -1,
                units = "kW",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Sets word = "1" where neighbouring entries set value, and uses offset -16383. MG1Rev
            // is the only other entry with that offset.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG2Rev",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "MG2 Rev", "MG2 Revolution",null } }
					        },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "RPM",
                word = "1",
                scale = 1,
                offset = -16383,
                bit = -1,
                bitwidth = -1
            });
            // MG1 partner of MG2Rev: same word, scale and offset, read six positions later at 9,
            // matching the MG1Power and MG2Power spacing.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG1Rev",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "MG1 Rev", "MG1 Revolution",null } }
					        },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "RPM",
                word = "1",
                scale = 1,
                offset = -16383,
                bit = -1,
                bitwidth = -1
            });
            // word-style Core21C3 reading at replyoffset 15 in RPM, with offset 0, unlike the
            // motor revolution entries above.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "TargICESpd",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "Targ ICE Spd", "Target Engine Speed",null } }
					        },
                replyoffset = 15,
                text_len = 0,
                command_length = -1,
                units = "RPM",
                word = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Two positions after TargICESpd (17 against 15). Like it, it sets word instead of
            // value, so the two readings do not share a position.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ICESpd",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "ICE Spd", "Engine Speed",null } }
					        },
                replyoffset = 17,
                text_len = 0,
                command_length = -1,
                units = "RPM",
                word = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Core21C3 reading at replyoffset 20 with offset 0. MastCylTorqx, later in the table,
            // reads the same position with offset -512 under a different id.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MastCylTorq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "Mast Cyl Torq", "Brake - Master Cylinder Torque",null } }
					        },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Core21C3 reading at replyoffset 7 in Nm. RegenTorq, further down, uses the same
            // request and position with its own id and labels.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "RegenBrake",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "Regen Brake", "Brake - Regenerative Torque",null } }
					        },
                replyoffset = 7,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });


            // Reads replyoffset 20 of Core21C3, the same position as MastCylTorq, with identical
            // scale and offset; only the id and labels set it apart.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "BrakePad",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "Brake Pad", "Brake - Friction Pad Torque",null } }
					        },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Core21C3 reading at replyoffset 8, between RegenBrake at 7 and MG1Power at 9.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HydraulicForce",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "Hydraulic Force", "Brake - Hydraulic force", null } }
					        },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // word-style reading at replyoffset 3 of Core21C3, the position MG2Power and MG2Rev
            // also use, with units kW and neutral scale and offset.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "F-BrakePower",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
					        {
            		            { "", new string[] { "F-Brake Power", "Friction Brake Power (kW)",null } }
					        },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "kW",
                word = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });

            // The only entry reading Core21F3, whose raw entry sends to header 7E0 like Core010C
            // and Core21CD. It reads replyoffset 5 in ms.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "InjectionNo1",
                command = 0,
                mode = 0,
                basenameraw = "Core21F3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Injection No1", "Injection period of the No. 1 cylinder",null } },
                    },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "ms",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Starts a run of single-position Core21C3 readings at 21, 22, 23 and 24. Each uses
            // scale 1 and offset 0, so only the position and units differ.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "SoC",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV SOC", "HV State Of Charge",null } },
                    },
                replyoffset = 21,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 22 of Core21C3, directly after SoC, reported in kW.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVPwrOut",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Pwr Out", "WOUT HV Batt to Converter",null } },
                    },
                replyoffset = 22,
                text_len = 0,
                command_length = -1,
                units = "kW",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 23, the position after HVPwrOut; the two entries differ only in
            // position, id and labels.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVPwrIn",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Pwr In", "WIN HV Batt to Converter",null } },
                    },
                replyoffset = 23,
                text_len = 0,
                command_length = -1,
                units = "kW",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 24 with units Watt, unlike the kW used by the two entries before it.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVOutReq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Out Req", "Discharge Request to Adjust SOC",null } },
                    },
                replyoffset = 24,
                text_len = 0,
                command_length = -1,
                units = "Watt",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 26 with units Num. Position 25 of this request is not used by any entry.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "DriveCondition",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Drive Condition", "Drive Condition ID",null } },
                    },
                replyoffset = 26,
                text_len = 0,
                command_length = -1,
                units = "Num",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Starts four consecutive temperature readings of Core21C3 at 27, 28, 29 and 30, all
            // in celsius with scale 1 and offset 0.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG1InvTemp",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "MG1 Inv Temp", "MG1 Inverter Temperature",null } },
                    },
                replyoffset = 27,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 28, one after MG1InvTemp, with the same scale, offset and units.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG2InvTemp",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "MG2 Inv Temp", "MG2 Inverter Temperature",null } },
                    },
                replyoffset = 28,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 29. Its long label says No2 while MG2Temp's says No1; the labels are
            // shown as written.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG1Temp",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "MG1 Temp", "Motor Temperature No2",null } },
                    },
                replyoffset = 29,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 30, the last of the four temperature readings, directly before HVVB at
            // 31.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG2Temp",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "MG2 Temp", "Motor Temperature No1",null } },
                    },
                replyoffset = 30,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Core21C3 reading at replyoffset 31 in Volt. NiMHPowerRes, earlier in the table, uses
            // the same position in kW.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVVB",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV VB", "Power Resource VB",null } },
                    },
                replyoffset = 31,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 33 in Amp. No entry reads position 32 of Core21C3.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVIB",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV IB", "Power Resource IB",null } },
                    },
                replyoffset = 33,
                text_len = 0,
                command_length = -1,
                units = "Amp",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });

            // First Core21C4 reading (header 7E2), at replyoffset 5. The HVBeforeBoost element is
            // added on the same source line that closes this one, at replyoffset 6, in Volt.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "AccelDeg",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Accel Deg", "Accelerator Pedal Angle",null } },
                    },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            }); parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBeforeBoost",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Before Boost", "VL-Voltage Before Boosted",null } },
                    },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 7 of Core21C4, next after HVBeforeBoost at 6, with the same units.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVAfterBoost",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV After Boost", "VH-Voltage After Boosted",null } },
                    },
                replyoffset = 7,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Core21C4 reading at replyoffset 8 in celsius with neutral scale and offset.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ConvTemp",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Conv Temp", "Converter Temperature",null } },
                    },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 9 with units Degree, the last single-position reading before the
            // bit-flag entries that start at 10.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "CrankPosition",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Crank Position", "Crank Position",null } },
                    },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "Degree",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // First bit-flag entry: units "bit" and bit = 0 instead of -1. Relay1Status,
            // Relay2Status and Relay3Status share replyoffset 10 and differ only in bit, 0, 1 and
            // 2.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "Relay1Status",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Relay1 Status", "System Main Relay 1 Status",null } },
                    },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1
            });
            // Same request and position as Relay1Status. bit = 1 selects the next flag within
            // position 10.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "Relay2Status",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Relay2 Status", "System Main Relay 2 Status",null } },
                    },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1
            });
            // bit = 2 of position 10, the last relay flag. The remaining bits of that position are
            // not used by any entry.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "Relay3Status",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Relay3 Status", "System Main Relay 3 Status",null } },
                    },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1
            });
            // Starts the flags at replyoffset 11 with bit 0. SKS, ACGate, ConvGate, MG2Gate and
            // MG1Gate use bits 2, 4, 5, 6 and 7 of the same position.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ConvCarrier",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Conv Carrier", "Converter Carrier Frequency",null } },
                    },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1
            });
            // bit 2 of position 11. Bits 1 and 3 of that position have no entry.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "SKS",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "SKS", "Smart Key Status",null } },
                    },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1
            });
            // bit 4 of replyoffset 11. Like the other flags it keeps value "1", scale 1 and offset
            // 0.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ACGate",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "AC Gate", "Aircon Gate Status",null } },
                    },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1
            });
            // bit 5 of position 11, between ACGate and MG2Gate.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ConvGate",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Conv Gate", "Converter Gate Status",null } },
                    },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1
            });
            // bit 6 of position 11, paired with MG1Gate at bit 7.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG2Gate",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "MG2 Gate", "MG2 Gate Status",null } },
                    },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1
            });
            // bit 7, the highest bit index used by any flag entry in the table, completing the set
            // for position 11.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG1Gate",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "MG1 Gate", "MG1 Gate Status",null } },
                    },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1
            });
            // Back to whole-position readings: replyoffset 12 in Nm, with MG1TorqExc at 13.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG2TorqExc",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "MG2 Torq Exc", "Motor (MG2) Torque Execute Value",null } },
                    },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 13 of Core21C4, next to MG2TorqExc, with the same units and neutral
            // scale and offset.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG1TorqExc",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "MG1 Torq Exc", "Motor (MG1) Torque Execute Value",null } }
                    },
                replyoffset = 13,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 14 in Volt. Positions 15 and 16 of Core21C4 are not used by any entry.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "SCWHigh",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "SCW High", "Short Circuit Wave Highest Value",null } },
                    },
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 17 of Core21C4 in percent.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "PressureRatio",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Pressure Ratio", "Raising Pressure Ratio",null } }
                    },
                replyoffset = 17,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 18 in kW, the highest position any Core21C4 reading uses.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ACPower",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "AC Power", "Aircon Consumption Power",null } },
                    },
                replyoffset = 18,
                text_len = 0,
                command_length = -1,
                units = "kW",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });

            // First Core21CE reading (header 7E3), at replyoffset 3. Its short label "HV SOC"
            // matches the SoC entry's, so only the id and long label tell the two sensors apart.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVSOCx",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV SOC", "HV Battery State of Charge",null } },
                    },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // The only entry with two language keys: ru supplies both labels, while the default
            // key leaves slot 1 null. It uses word "0.01", scale 0.01 and offset -327.68; -327.68
            // is exactly -32768 × 0.01.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "BatteryCurrent",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Battery Current",null, null } },
                        { "ru", new string[] { "Ток батареи","Ток батареи", null } },
                    },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "A",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // Reads Core21CF (also 7E3) at replyoffset 3. It sits among the Core21CE entries, but
            // its basenameraw alone decides which request it reads.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBattAir",
                command = 0,
                mode = 0,
                basenameraw = "Core21CF",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Batt Air", "HV Battery Air Intake Temp",null } }
                    },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // word-style Core21CE reading at replyoffset 4, with scale 0.01 like BatteryCurrent
            // but offset 0.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVPower",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Power", "Battery power (kW)",null } }
                    },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "kW",
                word = "0.01",
                scale = 0.01,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Starts fourteen word-style block voltages on Core21CE. Positions step by two, from 6
            // here through 32 for HVBlock14, so each block's position is 4 + 2 × its number.
            // HVBlock1 gives 4 + 2 = 6.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock1",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block1", "HV Battery Block-01 Voltage",null } }
                    },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 8, two after HVBlock1, with the same word, scale and offset.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock2",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block2", "HV Battery Block-02 Voltage",null } },
                    },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 10 (4 + 2 × 3), following the two-step spacing of the block series.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock3",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block3", "HV Battery Block-03 Voltage",null } },
                    },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 12 for block 4. The scale 0.01 and offset -327.68 are the same as the
            // other blocks.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock4",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block4", "HV Battery Block-04 Voltage",null } }
                    },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // Block 5 at 4 + 2 × 5 = 14, with settings identical to its neighbours.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock5",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block5", "HV Battery Block-05 Voltage",null } },
                    },
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // Block 6 at replyoffset 16. Changing one block's scale or offset would make it
            // inconsistent with the rest of the series.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock6",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block6", "HV Battery Block-06 Voltage",null } },
                    },
                replyoffset = 16,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // Block 7 at replyoffset 18, in the middle of the series.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock7",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block7", "HV Battery Block-07 Voltage",null } },
                    },
                replyoffset = 18,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // Block 8 at 4 + 2 × 8 = 20.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock8",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block8", "HV Battery Block-08 Voltage",null } },
                    },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // Block 9 at replyoffset 22, continuing the two-position stride.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock9",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block9", "HV Battery Block-09 Voltage",null } },
                    },
                replyoffset = 22,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // Block 10 at replyoffset 24 (4 + 20).
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock10",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block10", "HV Battery Block-10 Voltage",null } }
                    },
                replyoffset = 24,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // Block 11 at replyoffset 26, still word-style with scale 0.01.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock11",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block11", "HV Battery Block-11 Voltage",null } },
                    },
                replyoffset = 26,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // Block 12 at 4 + 2 × 12 = 28.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock12",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block12", "HV Battery Block-12 Voltage",null } },
                    },
                replyoffset = 28,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // Block 13 at replyoffset 30.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock13",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block13", "HV Battery Block-13 Voltage",null } }
                    },
                replyoffset = 30,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // Last block, at 4 + 2 × 14 = 32, the highest Core21CE position in the table.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlock14",
                command = 0,
                mode = 0,
                basenameraw = "Core21CE",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Block14", "HV Battery Block-14 Voltage",null } },
                    },
                replyoffset = 32,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });


            // Starts fourteen resistance readings from Core21D0 (header 7E3). Unlike the block
            // voltages they set value, not word, and step by one: IR1 at 18 through IR14 at 31, so
            // each IRn reads 17 + n.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR1",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR1", "Internal Resistance R01",null } },
                    },
                replyoffset = 18,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR2 at 17 + 2 = 19, one position after IR1.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR2",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR2", "Internal Resistance R02",null } },
                    },
                replyoffset = 19,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR3 at replyoffset 20. HVBlocks and the time counters of the same request use
            // positions below 18.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR3",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR3", "Internal Resistance R03",null } },
                    },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR4 at 17 + 4 = 21, with units Ohm and neutral scale and offset.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR4",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR4", "Internal Resistance R04",null } },
                    },
                replyoffset = 21,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR5 at replyoffset 22.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR5",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR5", "Internal Resistance R05",null } },
                    },
                replyoffset = 22,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR6 at replyoffset 23, following the one-position stride.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR6",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR6", "Internal Resistance R06",null } },
                    },
                replyoffset = 23,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR7 at 17 + 7 = 24.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR7",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR7", "Internal Resistance R07",null } },
                    },
                replyoffset = 24,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR8 at replyoffset 25.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR8",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR8", "Internal Resistance R08",null } },
                    },
                replyoffset = 25,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR9 at replyoffset 26.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR9",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR9", "Internal Resistance R09",null } },
                    },
                replyoffset = 26,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR10 at 17 + 10 = 27.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR10",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR10", "Internal Resistance R10",null } },
                    },
                replyoffset = 27,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR11 at replyoffset 28.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR11",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR11", "Internal Resistance R11",null } },
                    },
                replyoffset = 28,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR12 at replyoffset 29.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR12",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR12", "Internal Resistance R12",null } },
                    },
                replyoffset = 29,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR13 at replyoffset 30.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR13",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR13", "Internal Resistance R13",null } },
                    },
                replyoffset = 30,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // IR14 at 17 + 14 = 31, the last resistance entry and the highest Core21D0 position in
            // the table.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "IR14",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "IR14", "Internal Resistance R14",null } },
                    },
                replyoffset = 31,
                text_len = 0,
                command_length = -1,
                units = "Ohm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Core21CF reading at replyoffset 5 with scale 1 and offset -25.6. AuxBattV is the
            // only other entry with that offset.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVFanV",
                command = 0,
                mode = 0,
                basenameraw = "Core21CF",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Fan V", "VMF Fan Motor Voltage",null } },
                    },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                value = "1",
                scale = 1,
                offset = -25.6,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 6 of Core21CF, next to HVFanV, with the same scale, offset and units.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "AuxBattV",
                command = 0,
                mode = 0,
                basenameraw = "Core21CF",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Aux Batt V", "Auxiliary Battery Voltage",null } },
                    },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                value = "1",
                scale = 1,
                offset = -25.6,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 7 of Core21CF in kW, paired with HVDischarge at 8.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVCharge",
                command = 0,
                mode = 0,
                basenameraw = "Core21CF",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Charge", "HV Battery Charge",null } },
                    },
                replyoffset = 7,
                text_len = 0,
                command_length = -1,
                units = "kW",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 8, one after HVCharge, with identical settings apart from the labels.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVDischarge",
                command = 0,
                mode = 0,
                basenameraw = "Core21CF",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Discharge", "HV Battery Discharge",null } },
                    },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "kW",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 9 of Core21CF in percent. Position 10 has no entry.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "DeltaSOC",
                command = 0,
                mode = 0,
                basenameraw = "Core21CF",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Delta SOC", "Delta SOC",null } },
                    },
                replyoffset = 9,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 11 with units Num and neutral scale and offset.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVFanSpd",
                command = 0,
                mode = 0,
                basenameraw = "Core21CF",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Fan Spd", "HV Battery Fan Speed",null } },
                    },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "Num",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // First of three temperature readings of Core21CF at 13, 15 and 17. The spacing is
            // two, but they set value rather than word, like the other byte readings.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBattT1",
                command = 0,
                mode = 0,
                basenameraw = "Core21CF",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Batt T1", "HV Battery Temp 1",null } }
                    },
                replyoffset = 13,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 15, two after HVBattT1, with the same settings.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBattT2",
                command = 0,
                mode = 0,
                basenameraw = "Core21CF",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Batt T2", "HV Battery Temp 2",null } }
                    },
                replyoffset = 15,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 17, the last of the three temperatures and the highest Core21CF position
            // used.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBattT3",
                command = 0,
                mode = 0,
                basenameraw = "Core21CF",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Batt T3", "HV Battery Temp 3",null } }
                    },
                replyoffset = 17,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });

            // Core21D0 reading at replyoffset 3 with units Num, before the time counters that
            // start at 4.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBlocks",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Blocks", "HV Battery Block Count",null } },
                    },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "Num",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // word-style counter at replyoffset 4 in Sec. It and the next three counters sit at 4,
            // 6, 8 and 10, two apart.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBattLow",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Batt Low", "Accumulated Time of Battery LOW",null } },
                    },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "Sec",
                word = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 6, word "1", units Sec, following HVBattLow.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "DCInhibit",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "DC Inhibit", "Accumulated Time of DC Inhibit",null } },
                    },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "Sec",
                word = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 8 of Core21D0, the third counter in the two-step run.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBattHigh",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Batt High", "Accumulated Time of Battery Too High",null } },
                    },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "Sec",
                word = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 10, the last counter, two positions before HVBMinV at 12.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBattTempHigh",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Batt Temp High", "Accumulated Time of Hot Temperature",null } },
                    },
                replyoffset = 10,
                text_len = 0,
                command_length = -1,
                units = "Sec",
                word = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // word-style reading at replyoffset 15 with scale 0.01 and offset 0. HVBMaxV uses the
            // same position with offset -327.68.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "NiMHDelta",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "NiMH Delta", "NiMH Volt Delta",null } },
                    },
                replyoffset = 15,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // word-style reading at replyoffset 12 with the block-voltage scale 0.01 and offset
            // -327.68. Its companion HVBMin# follows at 14.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBMinV",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HVB Min V", "HV Battery Block Lowest Volt",null } },
                    },
                replyoffset = 12,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // value-style reading at replyoffset 14 with units Num, directly after the two
            // positions read by HVBMinV.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBMin#",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HVB Min #", "HV Battery Block # with Min V",null } },
                    },
                replyoffset = 14,
                text_len = 0,
                command_length = -1,
                units = "Num",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Same layout as HVBMinV, moved to replyoffset 15: word "0.01", scale 0.01, offset
            // -327.68.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBMaxV",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HVB Max V", "HV Battery Block Highest Volt",null } },
                    },
                replyoffset = 15,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                word = "0.01",
                scale = 0.01,
                offset = -327.68,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 17 with units Num, after HVBMaxV's 15, just as HVBMin# follows HVBMinV.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVBMax#",
                command = 0,
                mode = 0,
                basenameraw = "Core21D0",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HVB Max #", "HV Battery Block # with Max V",null } },
                    },
                replyoffset = 17,
                text_len = 0,
                command_length = -1,
                units = "Num",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            }); 
                                                                                            // Core21C3 reading at replyoffset 7 in Nm. Its
                                                                                            // settings match RegenBrake, which reads the same
                                                                                            // position.
                                                                                            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "RegenTorq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Regen Torq", "Regenerative Brake Torque",null } },
                    },
                replyoffset = 7,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 8 of Core21C3, the position HydraulicForce also reads, with neutral
            // scale and offset.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ReqRegenTorq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Req Regen Torq", "Request Regenerative Brake Torque",null } },
                    },
                replyoffset = 8,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // word-style reading at replyoffset 13 in Watt, between the value-style torque
            // readings at 11 and 20.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "PowerRqst",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Power Rqst", "Power Request",null } },
                    },
                replyoffset = 13,
                text_len = 0,
                command_length = -1,
                units = "Watt",
                word = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 5 with offset -500. MG1Torq uses the same offset six positions later,
            // repeating the 3 and 9 spacing of the power and revolution pairs.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG2Torq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "MG2 Torq", "MG2 Torque",null } },
                    },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                value = "1",
                scale = 1,
                offset = -500,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 11, which is 5 + 6, with offset -500 like MG2Torq.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MG1Torq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "MG1 Torq", "MG1 Torque",null } },
                    },
                replyoffset = 11,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                value = "1",
                scale = 1,
                offset = -500,
                bit = -1,
                bitwidth = -1
            });
            // Starts five consecutive Core21C3 positions, 34 to 38, for the shift sensors. The
            // first four are in Volt.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ShiftMain",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Shift Main", "Shift Sensor Main",null } },
                    },
                replyoffset = 34,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 35, one after ShiftMain, with the same units and neutral scale and
            // offset.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ShiftSub",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Shift Sub", "Shift Sensor Sub",null } },
                    },
                replyoffset = 35,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 36 in Volt.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ShiftSelMain",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Shift Sel Main", "Shift Sensor Select Main",null } },
                    },
                replyoffset = 36,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 37, the last Volt reading of the shift group.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ShiftSelSub",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Shift Sel Sub", "Shift Sensor Select Sub",null } },
                    },
                replyoffset = 37,
                text_len = 0,
                command_length = -1,
                units = "Volt",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 38 with units Num. It is the highest replyoffset of any entry in the
            // table, so the Core21C3 reply must reach that position for this sensor to have data.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ShiftPosition",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Shift Position", "Shift Sensor Shift Position",null } },
                    },
                replyoffset = 38,
                text_len = 0,
                command_length = -1,
                units = "Num",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Bit flags at Core21C4 replyoffset 3: DrivePattern1, 2 and 3 take bits 0, 1 and 2,
            // and LoadCond takes bit 7. Bits 3 to 6 of that position are not used by any entry.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "DrivePattern1",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Drive Pattern1", "Driving Pattern 1",null } },
                    },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1
            });
            // bit 1 of position 3, same request and settings as DrivePattern1.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "DrivePattern2",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Drive Pattern2", "Driving Pattern 2",null } },
                    },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1
            });
            // bit 2 of position 3, the last of the pattern flags.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "DrivePattern3",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Drive Pattern3", "Driving Pattern 3",null } },
                    },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1
            });
            // bit 7 of position 3, separated from the pattern bits by the unused bits 3 to 6.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "LoadCond",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Load Cond", "Loading Condition",null } },
                    },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1
            });
            // Starts eight flags at Core21C4 replyoffset 4 with bit 0. The entries through ChkMode
            // use bits 0 to 7 in order, so all eight bits of this position are assigned.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ICEWarmReq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "ICE Warm Req", "Engine Warming Up Request",null } },
                    },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1
            });
            // bit 1 of position 4.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "AirconReq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Aircon Req", "Aircon Request",null } },
                    },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1
            });
            // bit 2 of position 4, with the same unit "bit" and neutral scale and offset.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ICEInhibitReq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "ICE Inhibit Req", "Engine Stop Inhibit Request",null } },
                    },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1
            });
            // bit 3 of position 4.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVACReq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HVAC Req", "HVAC OBD Request",null } },
                    },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1
            });
            // bit 4 of position 4.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "HVChargeReq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "HV Charge Req", "Main Battery Charging Request",null } },
                    },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1
            });
            // bit 5 of position 4.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ICEIdleReq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "ICE Idle Req", "Engine Idling Request",null } },
                    },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1
            });
            // bit 6 of position 4.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ICEStopReq",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "ICE Stop Req", "Engine Stop Request",null } },
                    },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1
            });
            // bit 7, the last flag of position 4.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ChkMode",
                command = 0,
                mode = 0,
                basenameraw = "Core21C4",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Chk Mode", "Check Mode",null } }
                    },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1
            });
            // Reads Core21C3 replyoffset 20, like MastCylTorq and BrakePad, but with offset -512.
            // Its id ends in x so it stays distinct from MastCylTorq.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "MastCylTorqx",
                command = 0,
                mode = 0,
                basenameraw = "Core21C3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Mast Cyl Torq", "Master Cylinder Torque",null } },
                    },
                replyoffset = 20,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                value = "1",
                scale = 1,
                offset = -512,
                bit = -1,
                bitwidth = -1
            });


            // First Core21D3 reading (header 7E2), at replyoffset 3 in km/h.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "CCSet",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "CC Set", "Cruise Control Memory Vehicle SPD",null } }
                    },
                replyoffset = 3,
                text_len = 0,
                command_length = -1,
                units = "km/h",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // replyoffset 4 of Core21D3 in percent, the last whole-position reading before the
            // flag positions 5 and 6.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "CCThrotAngle",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "CC Throt Angle", "Cruise Throttle Opening Angle",null } },
                    },
                replyoffset = 4,
                text_len = 0,
                command_length = -1,
                units = "percent",
                value = "1",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });

            // Flags at Core21D3 replyoffset 5: CCSwitch, CCReady, CCIndicator, CC and ShifterD use
            // bits 0, 2, 5, 6 and 7. Bits 1, 3 and 4 have no entry.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "CCSwitch",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "CC Switch", "Cruise Control Main Switch -- (Main CPU)",null } },
                    },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1
            });
            // bit 2 of position 5.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "CCReady",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "CC Ready", "Cruise Control Main Switch -- Ready (Main CPU)",null } },
                    },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1
            });
            // bit 5 of position 5.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "CCIndicator",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "CC Indicator", "Cruise Control Main Switch -- Indicator (Main CPU)",null } },
                    },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1
            });
            // bit 6 of position 5. It has the shortest id in the table, CC.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "CC",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "CC", "Cruise Control",null } },
                    },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 6,
                bitwidth = -1
            });
            // bit 7 of position 5, the last flag of that position.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "ShifterD",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Shifter D", "Shift D Position",null } },
                    },
                replyoffset = 5,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 7,
                bitwidth = -1
            });
            // Flags at Core21D3 replyoffset 6 use bits 0 to 5 in order, from StopLight1 through
            // CCCancel. Bits 6 and 7 have no entry.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "StopLight1",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Stop Light1", "Stop Light Switch 1 (Sub CPU)",null } },
                    },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1
            });
            // bit 1 of position 6.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "StopLight2",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Stop Light2", "Stop Light Switch 2 (Sub CPU)",null } },
                    },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 1,
                bitwidth = -1
            });
            // bit 2 of position 6. Its long label reads "Switch 1 (Main CPU)", while StopLight1's
            // says Sub CPU.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "StopLight3",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "Stop Light3", "Stop Light Switch 1 (Main CPU)",null } },
                    },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 2,
                bitwidth = -1
            });
            // bit 3 of position 6. The id contains a slash and is used exactly as written.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "CCRES/ACC",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "CC RES/ACC", "RES / ACC Switch",null } },
                    },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 3,
                bitwidth = -1
            });
            // bit 4 of position 6. This id also contains a slash.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "CCSet/Coast",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "CC Set/Coast", "SET / COAST Switch",null } },
                    },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 4,
                bitwidth = -1
            });
            // bit 5 of position 6, the last Core21D3 flag in the table.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "CCCancel",
                command = 0,
                mode = 0,
                basenameraw = "Core21D3",
                langs = new Dictionary<string, string[]>()
                    {
                        { "", new string[] { "CC Cancel", "Cancel Switch",null } },
                    },
                replyoffset = 6,
                text_len = 0,
                command_length = -1,
                units = "bit",
                value = "1",
                scale = 1,
                offset = 0,
                bit = 5,
                bitwidth = -1
            });

            // Raw request entries start here. Each has a rawcommand and an explicit header, no
            // langs or units, value "0" and scale 0. Their ids are the exact strings the readings
            // above put in basenameraw, so a reading whose basenameraw matches none of them names
            // no request in this table.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "Core010C",
                command = 0,
                mode = 0,
                rawcommand = "010C",
                header = "7E0",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Read by ICETorque only. Sent with header 7E0, the same as OBD2Header.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "Core21CD",
                command = 0,
                mode = 0,
                rawcommand = "21CD",
                header = "7E0",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // The request used by the most readings in the table, from MG2Power to MastCylTorqx.
            // It uses header 7E2, not the provider default.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "Core21C3",
                command = 0,
                mode = 0,
                rawcommand = "21C3",
                header = "7E2",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Read by InjectionNo1 only, with header 7E0.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "Core21F3",
                command = 0,
                mode = 0,
                rawcommand = "21F3",
                header = "7E0",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Shares header 7E2 with Core21C3 and Core21D3. It feeds the Core21C4 readings and the
            // bit flags at positions 3, 4, 10 and 11.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "Core21C4",
                command = 0,
                mode = 0,
                rawcommand = "21C4",
                header = "7E2",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Header 7E3. It feeds HVSOCx, BatteryCurrent, HVPower and the fourteen block
            // voltages.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "Core21CE",
                command = 0,
                mode = 0,
                rawcommand = "21CE",
                header = "7E3",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Also header 7E3. It feeds HVBattAir, the fan and auxiliary voltages, charge and
            // discharge, DeltaSOC, fan speed and the three battery temperatures.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "Core21CF",
                command = 0,
                mode = 0,
                rawcommand = "21CF",
                header = "7E3",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Header 7E3. It feeds HVBlocks, the time counters, the min and max block readings and
            // IR1 to IR14.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "Core21D0",
                command = 0,
                mode = 0,
                rawcommand = "21D0",
                header = "7E3",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });
            // Header 7E2. It feeds the CC and stop-light entries. It is the last raw entry and the
            // last element added.
            parameterElements.Add(new ECUXMLParameterElement()
            {
                id = "Core21D3",
                command = 0,
                mode = 0,
                rawcommand = "21D3",
                header = "7E2",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "0",
                scale = 0,
                offset = 0,
                bit = -1,
                bitwidth = -1
            });


            // The list is returned as is, with no duplicate-id or basenameraw checks; Activate
            // processes whatever it contains.
            return parameterElements;
        }

    }
}
