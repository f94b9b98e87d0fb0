/*
 * Registers a group entry, a clear entry, a MIL entry and fifteen values taken from a single raw
 * request, Core21C0. Activate works as in the other single-profile providers: it builds the list,
 * creates each element through the inherited CreateSensor, adds non-null sensors with one
 * AddLocale call per langs entry, and logs null ones. Fourteen of the fifteen derived entries
 * compute their value with an eval expression over the Core21C0 reply. 4WD_WarningLamp sets
 * replyoffset and bit instead.
 */
using Android.Content;
using Android.Content.Res;
using jalvetra.Localization;
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Hyundai_SantaFE_TM_G6D_4WDSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Hyundai_SantaFE_TM_G6D_4WD.ecuxml";

        /// <summary>
        /// Set to true only once every element has been processed, so a throw in CreateSensor or
        /// AddLocale leaves it false.
        /// </summary>
        private bool isInitialized = false;

        public Hyundai_SantaFE_TM_G6D_4WDSensorProvider()
        {
            this.Namespace = "Hyundai_SantaFE_TM_G6D_4WD";
            // OBD2Header is the same string as in the provider with the three MIL entries.
            // StandardHeader differs from it in every item and adds a fourth.
            this.StandardHeader = "ATSH740; ATCRA748; ATFCSH748; 1003;";
            this.OBD2Header = "ATSH7DF; ATCRA7E8; ATFCSH7DF;";

            this.Description = new Dictionary<string, string>() { {"en", "Hyundai_SantaFE_TM_G6D_4WD" }, {"ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // Stops a second Activate from calling registry.Add again for all eighteen elements.
            if (isInitialized)
                throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> allParameters = GetAllParameterElements();

            foreach (ECUXMLParameterElement el in allParameters)
            {
                // Core21C0 is processed before any entry that names it in basenamedata, so its
                // sensor is already in the registry when the derived elements are created.
                CoreSensor sensor = CreateSensor(el, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> lang in el.langs)
                    {
                        // Every langs array in this table has three elements, as this call
                        // requires.
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // The element is skipped and the loop continues with the next entry.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> allParameters = new List<ECUXMLParameterElement>();

            ECUXMLParameterElement ecuXMLParameterElement;
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "HyundaiGroup",
                command = 0,
                mode = 0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Uses the id ClearDTC without the ENG1. prefix used by the other two single-profile
            // tables, and a six-digit rawcommand instead of their eight.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // The only entry in this document that sets milgroup. Its clazz carries the jalvetra.
            // namespace prefix, while the other providers name their MIL class without one.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "jalvetra.LengthMILSensor",
                rawcommand = "1800FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "4WD",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // command_length and value are 2 here, the number of hex-digit pairs in the four-digit
            // rawcommand. The Core22ED… entries use 3 for six digits.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "Core21C0",
                command = 0,
                mode = 0,
                rawcommand = "21C0",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // get_word(4)/4 turns a reading of 3200 into 800 rpm.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_EngineSpeed",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get_word(4)/4",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Обороты (4WD)",
                               null,
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // get(6) is reported unscaled in kph, so 60 stays 60.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_VehicleSpeed",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get(6)",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Скорость (4WD)",
                               null,
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // get(7)/255*100 maps a reading of 0 to 0 and 255 to 100 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get(7)/255*100",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Дросель",
                               "Положение дросельной заслонки",
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // get(8)*0.1 turns 142 into 14.2 volts. Its langs table has only the empty-key entry,
            // so unlike 4WD_BatteryVoltage, which reads the next position with the same scale, it
            // gets no Russian name.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_SupplyVoltageIgnition",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get(8)*0.1",
                langs = new Dictionary<string, string[]>()
            {
                { "", new string[]     {
                               null,
                               null,
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Same 0.1 scale as the entry above, read one position later, so 125 gives 12.5 volts.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_BatteryVoltage",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get(9)*0.1",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Напряжение(4WD)",
                               null,
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // get(10)*10 turns a reading of 25 into 250 Nm.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_DriveTorque",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get(10)*10",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Крутящий момент(4WD)",
                               null,
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Nm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // get(11) is reported unscaled as a percentage.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_TorqueConverterClutchSolenoidDuty",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get(11)",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Соленоид муфты гидротрансф.",
                               "Соленоид управления блокировочной муфтой гидротрансформатора",
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // get(12) is passed through unscaled, with units celsius.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_HeatEnergy_ITCC",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get(12)",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Тепловая энергия (ITCC)",
                               null,
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Has no eval. It is the only entry in this document that sets replyoffset (21) and
            // bit (0), where every other entry uses 0 and -1, and its value of 1 is not a hex-pair
            // count.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_WarningLamp",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Лампа неисправности",
                               null,
                               null
                            }
                          },
            }
                ,
                replyoffset = 21,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1,
                offset = 0,
                bit = 0,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // The four wheel-speed entries read the consecutive positions 13 to 16 in front-right,
            // front-left, rear-right, rear-left order, each unscaled in kph.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_Speed_Front_Right",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get(13)",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Скорость ПП",
                               null,
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_Speed_Front_Left",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get(14)",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Скорость ПЛ",
                               null,
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_Speed_Rear_Right",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get(15)",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Скорость ЗП",
                               null,
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_Speed_Rear_Left",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get(16)",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Скорость ЗЛ",
                               null,
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // get_word(19)-600 is offset by 600: a reading of 600 gives 0 degrees, 450 gives -150
            // and 750 gives 150.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_AngleOfRotationESP",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get_word(19)-600",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Угол поворота колес",
                               "Угол поворота управляемых колес",
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // get(22)/4 turns a reading of 100 into 25 bar.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "4WD_PressureSensor",
                command = 0,
                mode = 0,
                basenamedata = "Core21C0",
                eval = "get(22)/4",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Датчик давления",
                               null,
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "bar",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Eighteen entries are returned in registration order, with Core21C0 ahead of all
            // fifteen entries that name it in basenamedata.
            return allParameters;
        }
    }
}
