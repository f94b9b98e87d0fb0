/*
 * Builds and registers the sensors of one Renault driver's-door control module, using the same
 * pattern as the other sensor providers. The constructor sets the namespace and the AT header
 * strings for request address 705 and reply address 725. Activate turns a hard-coded element list
 * into registered sensors and may run once per instance. The list holds two MIL and two ClearDTC
 * elements under different raw commands. It also holds values computed from the replies of 2101,
 * 2103 and 1906FF, and on/off flags taken from single bits of Core_60_2101 through StatusCore
 * elements.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ProfileBase;

namespace jalvetra
{
    public class Renault_60_10707_705_725SensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Renault_60_10707_705_725.ecuxml";
        /// <summary>
        /// Guards Activate only; it is per instance, not shared between providers.
        /// </summary>
        bool isInitialized;

        public Renault_60_10707_705_725SensorProvider()
        {
            Namespace = "Renault_60_10707";
            // ATSH705 and ATFCSH705 set the request and flow-control headers to 705, and ATCRA725
            // accepts only replies from 725.
            StandardHeader = "ATSH705; ATCRA725; ATFCSH705; 10C0;";
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            Description = new Dictionary<string, string>()
                      {
                          { "en", "Renault DRIVER'S DOOR 10707" },
                          { "ru", "" },
                      };
        }

        #region implemented abstract members of SensorProvider

        public override void Activate(SensorRegistry registry)
        {
            // A repeated call throws before any element is built, so sensors are never registered
            // twice by one instance.
            if (isInitialized)
                throw new Exception("Can't do double init");
            var parameterElements = this.GetAllParameterElements();
            foreach (var parameter in parameterElements)
            {
                // A null sensor is logged and skipped; the remaining elements are still processed.
                CoreSensor sensor = CreateSensor(parameter, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);

                    foreach (var loc in parameter.langs)
                    {
                        // The display name sits at index 0 but is passed as the second string
                        // argument, after index 2.
                        registry.AddLocale(sensor, loc.Key,
                                           loc.Value[2], loc.Value[0], loc.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: "+parameter.id);
                }
            }

            // Reached only if no element threw, so a failure partway leaves the provider able to
            // be activated again.
            isInitialized = true;
        }

        #endregion

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
        List<ECUXMLParameterElement> ret = new List<ECUXMLParameterElement>();
        ECUXMLParameterElement command;
            command = new ECUXMLParameterElement{id = "RenaultGroup", command=0, mode=0, replyoffset=0, text_len=0, command_length=-1, scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Names its sensor class with the namespace prefix and has no milgroup, unlike
            // 60.2.MIL below, so each MIL element builds a different sensor type from a different
            // raw command.
            command = new ECUXMLParameterElement{id = "60.1.MIL", command=0, mode=0, clazz="jalvetra.MILSensor", rawcommand="17FF00", replyoffset=0, text_len=0, command_length=-1, scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "60.2.MIL", command=0, mode=0, clazz="RenaultMILSensor", rawcommand="1902AF", replyoffset=0, text_len=0, command_length=-1, milgroup="Renault_60_10707", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Each ClearDTC id pairs with the MIL element of the same numeric prefix: 60.1 uses
            // 14FF00 and 60.2 uses 14FFFFFF.
            command = new ECUXMLParameterElement{id = "60.1.ClearDTC", command=0, mode=0, rawcommand="14FF00", replyoffset=0, text_len=0, command_length=-1, scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "60.2.ClearDTC", command=0, mode=0, rawcommand="14FFFFFF", replyoffset=0, text_len=0, command_length=-1, scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Offset and divisor are applied to position 3 of Core_60_2101: raw 168 gives (168 +
            // 10.72) / 14.86 = 178.72 / 14.86, about 12.03 volts.
            command = new ECUXMLParameterElement{id = "Computer_power_supply", command=0, mode=0, basenamedata="Core_60_2101", eval="(1.0*(get(3)+10.72))/14.86", langs = new Dictionary<string, string[]>{{"", new String[]{ "Computer power supply", null, null }},{"ru", new String[]{ "Электропитание эбу", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="volts", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Three positions form a big-endian 24-bit number: 0x00, 0x10, 0x00 give 4096 km.
            command = new ECUXMLParameterElement{id = "Mileage_since_last_appearance_of_fault", command=0, mode=0, basenamedata="Core_60_1906FF", eval="(get(4)*65536 + get(5)*256 + get(6))", langs = new Dictionary<string, string[]>{{"", new String[]{ "Mileage since last appearance of fault", null, null }},{"ru", new String[]{ "Пробег а/м при последнем появл. неиспр.", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="km", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Position 21 of Core_60_2103 minus 40: raw 60 means 20 °C, and raw 0 means -40 °C.
            command = new ECUXMLParameterElement{id = "External_temperature", command=0, mode=0, basenamedata="Core_60_2103", eval="get(21)-40", langs = new Dictionary<string, string[]>{{"", new String[]{ "External temperature", null, null }},{"ru", new String[]{ "Наружная температура", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // The two-byte request 2103 (four hex digits) gives both command_length and value of
            // 2.
            command = new ECUXMLParameterElement{id = "Core_60_2103", command=0, mode=0, rawcommand="2103", replyoffset=0, text_len=0, command_length=2, value="2", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Core_60_2101", command=0, mode=0, rawcommand="2101", replyoffset=0, text_len=0, command_length=2, value="2", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Three-byte request, so its length fields are 3 rather than the 2 of the 21xx
            // requests.
            command = new ECUXMLParameterElement{id = "Core_60_1906FF", command=0, mode=0, rawcommand="1906FF", replyoffset=0, text_len=0, command_length=3, value="3", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Core_60_2101", command=0, mode=0, rawcommand="2101", replyoffset=0, text_len=0, command_length=2, value="2", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Takes position 2 of Core_60_2101 whole; the flag below selects bit 5 of it.
            command = new ECUXMLParameterElement{id = "StatusCore_60_2101_2", command=0, mode=0, basenamedata="Core_60_2101", eval="get(2)", langs = new Dictionary<string, string[]>{{"", new String[]{ null, null, null }}}, replyoffset=0, text_len=0, command_length=-1, scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Bit 5 of position 2; value "1" as with every flag in this list.
            command = new ECUXMLParameterElement{id = "ELECTRIC_CHILD_SAFETY_BUTTON", command=0, mode=0, basename="StatusCore_60_2101_2", langs = new Dictionary<string, string[]>{{"", new String[]{ "ELECTRIC CHILD SAFETY BUTTON", null, null }},{"ru", new String[]{ "КНОПКА ЭЛЕКТРИЧЕСКОГО ДЕТСКОГО ЗАМКА", null, null }}}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1.000000, offset=0.000000, bit=5, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Core_60_2101", command=0, mode=0, rawcommand="2101", replyoffset=0, text_len=0, command_length=2, value="2", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Position 7 of the same Core_60_2101 reply, read for the window flag.
            command = new ECUXMLParameterElement{id = "StatusCore_60_2101_7", command=0, mode=0, basenamedata="Core_60_2101", eval="get(7)", langs = new Dictionary<string, string[]>{{"", new String[]{ null, null, null }}}, replyoffset=0, text_len=0, command_length=-1, scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Bit 0 of position 7.
            command = new ECUXMLParameterElement{id = "PROGRAM_DRIVER'S_WINDOW", command=0, mode=0, basename="StatusCore_60_2101_7", langs = new Dictionary<string, string[]>{{"", new String[]{ "PROGRAM DRIVER'S WINDOW", null, null }},{"ru", new String[]{ "ПРОГРАММИР. СТЕКЛОПОДЪЕМ. ДВЕРИ ВОДИТЕЛЯ", null, null }}}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1.000000, offset=0.000000, bit=0, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Core_60_2101", command=0, mode=0, rawcommand="2101", replyoffset=0, text_len=0, command_length=2, value="2", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Position 5 of Core_60_2101, used only by the door-handle flag.
            command = new ECUXMLParameterElement{id = "StatusCore_60_2101_5", command=0, mode=0, basenamedata="Core_60_2101", eval="get(5)", langs = new Dictionary<string, string[]>{{"", new String[]{ null, null, null }}}, replyoffset=0, text_len=0, command_length=-1, scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Bit 2 of position 5.
            command = new ECUXMLParameterElement{id = "EXTERIOR_DOOR_HANDLE_CONTACT", command=0, mode=0, basename="StatusCore_60_2101_5", langs = new Dictionary<string, string[]>{{"", new String[]{ "EXTERIOR DOOR HANDLE CONTACT", null, null }},{"ru", new String[]{ "КОНТАКТ НАРУЖНОЙ РУЧКИ ДВЕРИ", null, null }}}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1.000000, offset=0.000000, bit=2, bitwidth=-1};
            ret.Add(command);

            // Returned in insertion order, which Activate follows when registering.
            return ret;
        }
    }
}
