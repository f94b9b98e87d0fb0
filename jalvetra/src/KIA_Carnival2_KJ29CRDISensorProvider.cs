/*
 * Registers the diagnostic sensors for one engine control unit profile. The constructor sets the
 * provider's namespace and its English and Russian descriptions. Activate then asks
 * GetAllParameterElements for a fixed, hand-written list of parameter elements, turns each one
 * into a sensor through the inherited CreateSensor, and adds that sensor and its locale texts to
 * the given registry. The list mixes raw request elements, which carry a rawcommand, with derived
 * elements that name one of those requests in basenamedata and compute a reading from it with an
 * eval expression. Activate may run once per instance; a second call throws.
 */
using jalvetra;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace jalvetra
{
    /// <summary>
    /// KIA_Carnival2_KJ29CRDI
    /// Description of KIA_Carnival2_KJ29CRDI.
    /// </summary>
    public class KIA_Carnival2_KJ29CRDISensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Holds the same text as the Namespace set in the constructor, followed by the .ecuxml
        /// suffix.
        /// </summary>
        public const String NAME = "KIA_Carnival2_KJ29CRDI.ecuxml";
       
        /// <summary>
        /// Set to true by Activate only after the loop over all elements has finished, and read at
        /// the start of Activate to refuse a second run on the same instance.
        /// </summary>
        private bool isInitialized = false;

        public KIA_Carnival2_KJ29CRDISensorProvider() : base()
        {
            Namespace = "KIA_Carnival2_KJ29CRDI";

            // Maps language codes to display text; the English entry gives the engine code with
            // the model in parentheses, while the Russian entry gives the engine code alone.
            this.Description = new Dictionary<string, string>() {
                {"en", "KIA KJ29CRDI (Carnival2)"},
                {"ru", "KJ29CRDI"}
            };
        }

        /// <summary>
        /// Builds the element list, turns each element into a sensor, and adds every sensor that is
        /// not null to the registry together with all of its locale entries, in list order.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call on the same instance throws here, before the registry is touched, so
            // sensors are not added twice by one provider.
            if (isInitialized)
            {
                throw new Exception("Can't do double init");
            }

            // The list is rebuilt on each call rather than kept in a field, so its contents depend
            // only on the code of GetAllParameterElements.
            var list = GetAllParameterElements();

            foreach (var pe in list)
            {
                // CreateSensor may return null; such elements are logged and skipped, and the loop
                // goes on with the next element instead of stopping.
                var s = CreateSensor(pe, registry);
                if (s != null)
                {
                    registry.Add(s);
                    // Each langs entry is keyed by a language code, and many elements here use the
                    // key "" with all three texts null.
                    foreach (var l in pe.langs)
                    {
                        // The array order differs from the argument order: index 2 is passed
                        // first, then indexes 0 and 1. For FuelPressureInstr under "ru", index 0
                        // holds the Russian name, so it lands in the fourth argument, and the
                        // third and fifth arguments are null.
                        registry.AddLocale(s, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                    }
                }
                else {
                    // The log tag names the general provider kind rather than this class, and the
                    // element id is appended to show which entry failed.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
                }
            }

            // This line runs only if nothing in the loop threw. If a call fails partway, the flag
            // stays false, and a later call walks the whole list again, adding the earlier sensors
            // once more.
            this.isInitialized = true;
        }

        /// <summary>
        /// Every element sets command and mode to zero. Requests are carried by rawcommand strings,
        /// and readings are computed from a named request through basenamedata and eval. Each
        /// derived element names a request that was added earlier in the list.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var list = new List<ECUXMLParameterElement>();

            // Carries only an id and the zero command and mode, with no rawcommand, eval or
            // basenamedata.
            list.Add(new ECUXMLParameterElement()
            {
                id = "KIAGroup",
                command = 0x0,
                mode = 0x0,
            });

            // A raw request with no value or eval, so it yields no computed reading in this list.
            list.Add(new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command = 0x0,
                mode = 0x0,
                rawcommand = "14FF00",
            });
            
            // The only element that names a sensor class, given as a full type name string.
            list.Add(new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0x0,
                mode = 0x0,
                clazz = "jalvetra.LengthMILSensor",
                rawcommand = "18FF00",
            });
            
            // Unlike the group requests below, it sets value "0" and scale 0 and has no
            // command_length.
            list.Add(new ECUXMLParameterElement()
            {
                id = "Reinitialisation",
                command = 0x0,
                mode = 0x0,
                rawcommand = "11FF",
                value = "0",
                scale = 0,
            });
            
            // Group request pattern: the id is "Core" plus the rawcommand, and command_length 2
            // matches the rawcommand "21B0", which is four hex digits or two bytes. Every Core
            // element below follows the same pattern, with value "2".
            list.Add(new ECUXMLParameterElement()
            {
                id = "Core21B0",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21B0",
                command_length = 2,
                value = "2",
            });
            
            list.Add(new ECUXMLParameterElement()
            {
                id = "Core21B1",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21B1",
                command_length = 2,
                value = "2",
            });
            // Derived elements read their group through get_wordle with an even argument. Example:
            // a value of 2000 gives 2000 × 0.05 = 100 grpersec.
            list.Add(new ECUXMLParameterElement()
            {
                id = "MAF",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B1",
                eval="get_wordle(0)*0.05",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "grpersec",
            });
            // The expression scales the range 0 to 65535 onto 0 to 320, so 65535 gives 320 volts
            // and 0 gives 0.
            list.Add(new ECUXMLParameterElement()
            {
                id = "MAFVoltage",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B1",
                eval="get_wordle(2)/65535*320",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "volts",
            });
            // Subtracts 273 after dividing by ten. Example: 3000 / 10 − 273 = 27 celsius.
            list.Add(new ECUXMLParameterElement()
            {
                id = "CoolantTemp",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B1",
                eval="get_wordle(4)/10-273",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "celsius",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "CoolantTempVoltage",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B1",
                eval="get_wordle(6)/65535*320",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "volts",
            });
            
            // Six derived readings take their data from this group, at get_wordle arguments 0, 2,
            // 4, 6, 8 and 10.
            list.Add(new ECUXMLParameterElement()
            {
                id = "Core21B2",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21B2",
                command_length = 2,
                value = "2",
            });
            // Uses the same conversion as CoolantTemp, at argument 0 of Core21B2 instead of
            // argument 4 of Core21B1.
            list.Add(new ECUXMLParameterElement()
            {
                id = "IntakeAirTemp",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B2",
                eval="get_wordle(0)/10-273",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "celsius",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "IntakeAirTempVoltage",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B2",
                eval="get_wordle(2)/65535*320",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "volts",
            }); 
            list.Add(new ECUXMLParameterElement()
            {
                id = "FuelTemp",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B2",
                eval="get_wordle(4)/10-273",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "celsius",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "FuelTempVoltage",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B2",
                eval="get_wordle(6)/65535*320",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "volts",
            });
            // Example: 1000 / 10 = 100 kPa.
            list.Add(new ECUXMLParameterElement()
            {
                id = "BaroPressure",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B2",
                eval="get_wordle(8)/10",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "kPa",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "BaroPressureVoltage",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B2",
                eval="get_wordle(10)/65535*320",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },  
                units = "volts",
            }); 
            
            // Three derived readings use this group, at arguments 0, 2 and 4.
            list.Add(new ECUXMLParameterElement()
            {
                id = "Core21B3",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21B3",
                command_length = 2,
                value = "2",
            });  
      
            // Example: 500 / 10 = 50 bar.
            list.Add(new ECUXMLParameterElement()
            {
                id = "FuelPressure",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B3",
                eval="get_wordle(0)/10",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "bar",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "FuelPressureVoltage",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B3",
                eval="get_wordle(2)/65535*320",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "volts",
            });
            
            // Divides by 1000 instead of using the 65535-to-320 scaling of the other voltage
            // readings. Example: 14000 gives 14 volts.
            list.Add(new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B3",
                eval="get_wordle(4)/1000",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "volts",
            });
            
            // Six derived readings use this group: the three pedal values, target idle speed, RPM
            // and speed.
            list.Add(new ECUXMLParameterElement()
            {
                id = "Core21B4",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21B4",
                command_length = 2,
                value = "2",
            });
            // Scales 0 to 65535 onto 0 to 100 percent, so 65535 gives 100.
            list.Add(new ECUXMLParameterElement()
            {
                id = "PedalPosition",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B4",
                eval="get_wordle(0)/65535*100",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "percent",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "PedalPositionSensor1",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B4",
                eval="get_wordle(2)/65535*100",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "percent",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "PedalPositionSensor2",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B4",
                eval="get_wordle(4)/65535*100",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "percent",
            });

            // Example: 3200 × 0.25 = 800 rpm. RPM below uses the same factor at argument 8.
            list.Add(new ECUXMLParameterElement()
            {
                id = "TargetIdleSpeed",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B4",
                eval="get_wordle(6)*0.25",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "rpm",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B4",
                eval="get_wordle(8)*0.25",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "rpm",
            });
            // The factor 0.0078125 is 1/128. Example: 12800 × 0.0078125 = 100 kph.
            list.Add(new ECUXMLParameterElement()
            {
                id = "Speed",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B4",
                eval="get_wordle(10)*0.0078125",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "kph",
            });

            list.Add(new ECUXMLParameterElement()
            {
                id = "Core21B5",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21B5",
                command_length = 2,
                value = "2",
            });
            // Example: 2500 / 100 = 25.
            list.Add(new ECUXMLParameterElement()
            {
                id = "CycleConsumption",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B5",
                eval="get_wordle(0)/100",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "mgpc",
            });

            list.Add(new ECUXMLParameterElement()
            {
                id = "Core21B6",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21B6",
                command_length = 2,
                value = "2",
            });
            // The only derived element that has both a "" entry and a "ru" entry in langs. The
            // Russian name sits at index 0, which Activate passes as the fourth argument of
            // AddLocale.
            list.Add(new ECUXMLParameterElement()
            {
                id = "FuelPressureInstr",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B6",
                eval="get_wordle(0)/10",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }},
                    {"ru", new string[] {"Давление топлива (желаемое)", null, null }}
                },
                units = "Bar",
            });
                         
            list.Add(new ECUXMLParameterElement()
            {
                id = "Core21B7",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21B7",
                command_length = 2,
                value = "2",
            });
            
            list.Add(new ECUXMLParameterElement()
            {
                id = "Core21B8",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21B8",
                command_length = 2,
                value = "2",
            });
            
            list.Add(new ECUXMLParameterElement()
            {
                id = "Core21B9",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21B9",
                command_length = 2,
                value = "2",
            });
            // The four injector readings take arguments 0, 2, 4 and 6, and their ids pair
            // injectors 1 to 4 with cylinders 1, 3, 4 and 2 in that order. Example: 1000 × 0.8 =
            // 800 usec.
            list.Add(new ECUXMLParameterElement()
            {
                id = "RiseTimeInj1Cyl1",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B9",
                eval="get_wordle(0)*0.8",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "usec",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "RiseTimeInj2Cyl3",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B9",
                eval="get_wordle(2)*0.8",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "usec",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "RiseTimeInj3Cyl4",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B9",
                eval="get_wordle(4)*0.8",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "usec",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "RiseTimeInj4Cyl2",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21B9",
                eval="get_wordle(6)*0.8",
                langs = new Dictionary<string, string[]> {
                    {"", new string[] {null, null, null }}
                },
                units = "usec",
            });
            
            // The derived readings from this group start at argument 16 and step by 2 up to 22.
            list.Add(new ECUXMLParameterElement()
            {
                id = "Core21BA",
                command = 0x0,
                mode = 0x0,
                rawcommand = "21BA",
                command_length = 2,
                value = "2",
            });
            // Reports the value of get_wordle unscaled, with empty units and only a Russian locale
            // entry.
            list.Add(new ECUXMLParameterElement()
            {
                id = "InjMDPcounte1",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21BA",
                eval="get_wordle(16)",
                langs = new Dictionary<string, string[]> { {"ru", new string[] {"MDP-счетчик 1", null, null }}},
                units = "",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "InjMDPcounte2",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21BA",
                eval="get_wordle(18)",
                langs = new Dictionary<string, string[]> { {"ru", new string[] {"MDP-счетчик 2", null, null }}},
                units = "",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "InjMDPcounte3",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21BA",
                eval="get_wordle(20)",
                langs = new Dictionary<string, string[]> { {"ru", new string[] {"MDP-счетчик 3", null, null }}},
                units = "",
            });
            list.Add(new ECUXMLParameterElement()
            {
                id = "InjMDPcounte4",
                command = 0x0,
                mode = 0x0,
                basenamedata = "Core21BA",
                eval="get_wordle(22)",
                langs = new Dictionary<string, string[]> { {"ru", new string[] {"MDP-счетчик 4", null, null }}},
                units = "",
            });
            
            // The returned list order is the order in which Activate creates and registers the
            // sensors.
            return list;
        }
    }
}
