/*
 * Defines the parameter set for a power-steering module (SSPS/EPS). Two shared requests, 21C2 and
 * 2180, are defined as raw elements. Voltage, solenoid current and speed are evaluated from the
 * 21C2 reply, and a hardware number and a text software version come from the 2180 reply. ROM_ID
 * sends 2190 itself and is read as text. Activate builds and registers the sensors once per
 * instance in list order, logging and skipping elements that CreateSensor rejects.
 */
using System;
using System.Collections.Generic;
using jalvetra.SensorDataReaders;
using jalvetra.SensorLogger;
using jalvetra.Resources.i18n;

using Xamarin.Forms;

namespace jalvetra
{
    public class SY_SSPS_EPS_pin12SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "SY_SSPS_EPS_pin12.ecuxml";

        // Load sensors once
        private bool isInitialized = false;

        public SY_SSPS_EPS_pin12SensorProvider()
        {
            Namespace = "SY_SSPS_EPS_pin12";
            Description = new Dictionary<string, string>
                {
                    { "en", "SsangYong SSPS/EPS (12pin)" },
                    { "ru", Resource1.SY_SSPS_EPS_pin12_description }
                };
        }

        public override void Activate(SensorRegistry registry)
        {
            
            // The flag is set only after every element is processed, so an exception partway
            // through leaves the guard open.
            if (isInitialized) throw new Exception("Can't do double init");

            // Read out all known sensors for current provider
            List<ECUXMLParameterElement> sensors = GetAllParameterElements();
            foreach (ECUXMLParameterElement s in sensors)
            {
                CoreSensor sensor = CreateSensor(s, registry);
                if(sensor!=null){
                    registry.Add(sensor);
                    foreach (var text in s.langs){
                        registry.AddLocale(sensor, text.Key, text.Value[2], text.Value[0], text.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: "+s.id);
                }
            }
            isInitialized = true;
        }
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> sensors = new List<ECUXMLParameterElement>();

            sensors.Add(new ECUXMLParameterElement() { id = "SYGroup", command = 0, mode = 0 });
            // This uses LengthMILSensor rather than MILSensor, and both the MIL and ClearDTC
            // requests carry two zero bytes after the service byte: 130000 and 140000.
            sensors.Add(new ECUXMLParameterElement() { id = "MIL", clazz = "jalvetra.LengthMILSensor", rawcommand = "130000", command = 0, mode = 0, milgroup = "SY_SSPS" });
            sensors.Add(new ECUXMLParameterElement() { id = "ClearDTC", clazz = "jalvetra.ClearDTCSensor", rawcommand = "140000", command = 0, mode = 0 });
            // command_length and value are 2 here, because the request 21C2 is two bytes long. The
            // engine set's 22FDxx requests are three bytes long and use 3.
            sensors.Add(new ECUXMLParameterElement() { id = "Core21C2", command = 0, mode = 0, rawcommand = "21C2", command_length = 2, value = "2" });
            // 0.078125 is 1/12.8, so a raw 160 at get(0) gives 12.5 V. The first and second texts
            // are the same label, so AddLocale receives null, the label, and the label again.
            sensors.Add(new ECUXMLParameterElement() { id = "SSPS_ControlModuleVoltage",
                                eval = "get(0)*0.078125",
                                langs = new Dictionary<string, string[]>
                                {
                                    {"ru", new string[] { "Напряжение SSPS", "Напряжение SSPS", null } }
                                },
                                units = "volts",
                                basenamedata = "Core21C2",
                                command = 0,
                                mode = 0
                            });
            // Steps of 5 mA, so a raw 200 at get(2) gives 1.0 A.
            sensors.Add(new ECUXMLParameterElement() { id = "SolenoidCurrent",
                                eval = "get(2)*0.005",
                                langs = new Dictionary<string, string[]>
                                {
                                    {"ru", new string[] { "Ток электромагнита", "Ток электромагнита", null } }
                                },
                                units = "A",
                                basenamedata = "Core21C2",
                                command = 0,
                                mode = 0
                            });
            // Speed is taken unscaled from get(3) in kph, with no translated text.
            sensors.Add(new ECUXMLParameterElement() { id = "Speed",
                                eval = "get(3)",
                                langs = new Dictionary<string, string[]>
                                {
                                    { "", new string[3] }
                                },
                                units = "kph",
                                basenamedata = "Core21C2",
                                command = 0,
                                mode = 0
                            });
            // The second shared request feeds both a numeric value and a text value below.
            sensors.Add(new ECUXMLParameterElement() { id = "Core2180", command = 0, mode = 0, rawcommand = "2180", command_length = 2, value = "2" });
            // There are no langs or units, and the value is get(1) of the 2180 reply, unscaled.
            sensors.Add(new ECUXMLParameterElement() { id = "HW_Num",
                                eval = "get(1)",
                                basenamedata = "Core2180",
                                command = 0,
                                mode = 0
                            });
            // This value is read as text rather than through a formula, using replyoffset 2 and
            // text_len 5 on the Core2180 reply. basenameraw and basenamedata both point at that
            // request.
            sensors.Add(new ECUXMLParameterElement() { id = "SW_Ver",
                                is_text = true,
                                replyoffset = 2,
                                text_len = 5,
                                basenameraw = "Core2180",
                                basenamedata = "Core2180",
                                command = 0,
                                mode = 0
                            });
            // Unlike SW_Ver, ROM_ID sends its own 2190 request and sets no offset or length.
            sensors.Add(new ECUXMLParameterElement() { id = "ROM_ID",
                                rawcommand = "2190",
                                is_text = true,
                                command = 0,
                                mode = 0
                            });
            return sensors;
        }
    }
}
