/*
 * Registers a fixed table of sensor definitions with a SensorRegistry. Activate gets a new list of
 * ECUXMLParameterElement records from GetAllParameterElements and passes each one to the inherited
 * CreateSensor. It adds every non-null result to the registry, makes one AddLocale call for each
 * entry in that element's langs table, and logs the id of any element that produced no sensor. Raw
 * entries named Core… carry a rawcommand; derived entries name one of them in basenamedata and
 * compute their value with an eval expression over that reply. The isInitialized flag limits each
 * instance to one Activate run.
 */
using Android.Content;
using Android.Content.Res;
using jalvetra.Localization;
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// CreateSensor, Logger and the Namespace, StandardHeader, OBD2Header, Description and
    /// ErrorCount members are not declared in these providers, so they come from
    /// BaseECUXMLSensorProvider or beyond. This class only fills them in and feeds its own table
    /// through CreateSensor.
    /// </summary>
    public class Hyundai_SantaFe_TM_D22SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// The combined provider passes this same literal to one of the ECUXMLSensorProvider
        /// instances it builds, but it types the string itself, so changing it here does not change
        /// that call.
        /// </summary>
        public const string NAME = "Hyundai_SantaFe_TM_D22.ecuxml";

        /// <summary>
        /// Set only after the loop in Activate finishes, so an exception thrown partway through the
        /// elements leaves it false.
        /// </summary>
        private bool isInitialized = false;

        public Hyundai_SantaFe_TM_D22SensorProvider()
        {
            this.Namespace = "Hyundai_SantaFe_TM_D22";
            // StandardHeader holds two semicolon-separated items, and OBD2Header repeats only the
            // first of them. This class stores both for the base class and never reads them again.
            this.StandardHeader = "ATSH7E0; 1090;";
            this.OBD2Header = "ATSH7E0";

            this.Description = new Dictionary<string, string>() { {"en", "Hyundai_SantaFe_TM_D22" }, {"ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // Rejects a second call on the same instance, which would otherwise call registry.Add
            // again for every element already registered.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // The list is rebuilt on each call to GetAllParameterElements, so no element objects
            // are shared between instances.
            List<ECUXMLParameterElement> allParameters = GetAllParameterElements();

            foreach (ECUXMLParameterElement el in allParameters)
            {
                // Elements are handled in list order, and each Core… entry comes before the
                // entries that name it in basenamedata. When CreateSensor runs for a derived
                // element, the sensor of its base entry has therefore already been added to the
                // registry it receives.
                CoreSensor sensor = CreateSensor(el, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    // One AddLocale call per langs key. Index 2 is passed before indices 0 and 1,
                    // so every langs array must have at least three elements, or the indexing
                    // throws IndexOutOfRangeException.
                    foreach (KeyValuePair<string, string[]> lang in el.langs)
                    {
                        registry.AddLocale(sensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // A null result is logged with its id and skipped, and the loop goes on. One
                    // entry that CreateSensor cannot turn into a sensor does not stop the rest
                    // from being registered.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }

            isInitialized = true;
        }

        /// <summary>
        /// Builds the table in a fixed order: a group entry, a clear entry and a MIL entry, then
        /// each Core… entry followed by the derived entries that read from it. Activate registers
        /// sensors in exactly this order.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> allParameters = new List<ECUXMLParameterElement>();

            ECUXMLParameterElement ecuXMLParameterElement;
            // The group entry sets neither rawcommand nor eval. Every entry in this table uses -1
            // for bit and bitwidth, and all but the Core… entries use -1 for command_length.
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
            // Has a rawcommand but no eval, basenamedata or clazz. It matches the clear entry of
            // the provider with the three MIL entries field for field.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "ENG1.ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = "14FFFFFF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // The only entry in this table that sets clazz. The same class name appears in another
            // provider with different rawcommand values.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "ENG1.MIL",
                command = 0,
                mode = 0,
                clazz = "HyundaiTPMSMILSensor",
                rawcommand = "190209",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // command_length and value are both 3, the number of hex-digit pairs in the six-digit
            // rawcommand. Every Core… entry in this table follows that pattern.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "Core22ED01",
                command = 0,
                mode = 0,
                rawcommand = "22ED01",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Scales get(18) from the Core22ED01 reply by 0.392, so a reading of 100 gives 39.2 in
            // units mmpc. Its langs entry has an empty key and three nulls, yet Activate still
            // makes one AddLocale call for it.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "CycleConsumption",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED01",
                eval = "get(18)*0.392",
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
                units = "mmpc",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // get(27)*0.7845-50 turns a reading of 100 into 28.45 and a reading of 0 into -50, so
            // this sensor can report values below zero.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "FuelTemp",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED01",
                eval = "get(27)*0.7845-50",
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
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Base reply shared by the three entries that follow it, each reading a different
            // position.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "Core22ED02",
                command = 0,
                mode = 0,
                rawcommand = "22ED02",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // A reading of 100 gives 100*15.3835-392.26 = 1146.09 kPa. Readings of 25 or less come
            // out negative; 25 gives -7.6725, while 26 gives 7.711.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "ConditionerPressure",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED02",
                eval = "get(6)*15.3835-392.26",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Давление кондиционера",
                               "Давление кондиционера",
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Uses get_word rather than get. If get_word(19) returns 10000, the value is
            // 16.78466796875+18 = 34.78466796875 mm, and a zero reading gives 18.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "OilLevelRaw",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED02",
                eval = "get_word(19)*0.001678466796875+18",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Уровень масла",
                               "Уровень масла двигателя",
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "mm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Passes get(26) through unscaled, and it is the only derived entry in this table
            // without units.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "OilLevelStatus",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED02",
                eval = "get(26)",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Состояние масла (уровень)",
                               "Состояние масла (уровень)",
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Feeds four derived entries, more than any other base in this table.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "Core22ED03",
                command = 0,
                mode = 0,
                rawcommand = "22ED03",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Divides get_dword(41) by 1000, so a raw 123000 gives 123 km. The next two entries
            // read the same reply at 45 and 49, four positions apart.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "TotalDistanceAtLastSuccessfulRegen",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED03",
                eval = "get_dword(41)/1000",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Пробег при послед.реген.",
                               "Общее пройденное расстояние при последней успешной регенерации",
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Same /1000 conversion as the entry above, read at position 45 of the Core22ED03
            // reply.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "DistanceAtLastSuccessfulRegen",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED03",
                eval = "get_dword(45)/1000",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Пробег после послед.реген.",
                               "Общее пройденное расстояние после последней успешной регенерации",
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Same /1000 conversion, read at 49. Its langs table has only the empty-key entry, so
            // unlike its neighbours it gets no Russian name.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "ECU_Odometer",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED03",
                eval = "get_dword(49)/1000",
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
                units = "km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // get(54)*1.2549 turns a reading of 10 into 12.549 liters.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "ConsumedFuelSinceLastRegeneration",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED03",
                eval = "get(54)*1.2549",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Расход с посл. регенер.",
                               "Использовано топлива с посл. успешной регенер.",
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "liters",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Only one derived entry, DistanceWithMIL, reads from this base.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "Core22ED0B",
                command = 0,
                mode = 0,
                rawcommand = "22ED0B",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Reads from position 0 of the Core22ED0B reply and divides by 1000, so 5000 gives 5
            // km.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "DistanceWithMIL",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED0B",
                eval = "get_dword(0)/1000",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Пробег с ошибкой",
                               "Расстояние, пройденное с включенным индикатором Check",
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "km",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Base for the last three entries, which read positions 9, 10 and 20.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "Core22ED27",
                command = 0,
                mode = 0,
                rawcommand = "22ED27",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // get(9) is reported unscaled as a percentage, so a reading of 80 shows as 80 percent.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "StateOfChargeBatteryAMS",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED27",
                eval = "get(9)",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Состояние заряда бат. AMS",
                               "Состояние заряда батареи AMS",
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
            // Reads the position right after the state-of-charge entry, also unscaled and in
            // percent.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "StateOfHealthBatteryAMS",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED27",
                eval = "get(10)",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Исправность бат. AMS",
                               "Исправность батареи AMS",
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
            // get(20) unscaled, with units Ah.
            ecuXMLParameterElement = new ECUXMLParameterElement()
            {
                id = "BatteryValue",
                command = 0,
                mode = 0,
                basenamedata = "Core22ED27",
                eval = "get(20)",
                langs = new Dictionary<string, string[]>()
            {
                { "ru", new string[]     {
                               "Номинал аккум",
                               "Номинальная емкость аккумулятора",
                               null
                            }
                          },
            }
                ,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "Ah",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1,
            };
            allParameters.Add(ecuXMLParameterElement);
            // Sixteen entries are returned, and their order is the registration order in Activate.
            return allParameters;
        }
    }
}
