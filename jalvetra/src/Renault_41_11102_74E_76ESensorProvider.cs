/*
 * Builds and registers the sensors of one Renault parking-proximity control module. The
 * constructor fixes the namespace and the ELM327 AT header strings used to address the module.
 * Activate turns a hard-coded element list into sensors through the inherited CreateSensor. In
 * that list, raw elements carry a request string in rawcommand and a byte count in command_length.
 * Derived elements point at a raw element by id through basenamedata plus an eval expression, or
 * at a status element through basename plus a bit. Activate may run once per instance, and each
 * sensor's localized names are registered right after the sensor itself.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ProfileBase;

namespace jalvetra
{
    public class Renault_41_11102_74E_76ESensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Constant equal to this file's .ecuxml name; being const, its value is compiled into any
        /// code that reads it.
        /// </summary>
        public const string NAME = "Renault_41_11102_74E_76E.ecuxml";
        /// <summary>
        /// Per-instance flag, so separate instances can each be activated once; only Activate reads
        /// or sets it.
        /// </summary>
        bool isInitialized;

        public Renault_41_11102_74E_76ESensorProvider()
        {
            Namespace = "Renault_41_11102";
            // ATSH74E sets the request header to 74E, ATCRA76E accepts only replies from 76E, and
            // ATFCSH74E sets the flow-control header; 10C0 is sent as the last item of the same
            // sequence.
            StandardHeader = "ATSH74E; ATCRA76E; ATFCSH74E; 10C0;";
            // Uses the 7E0/7E8 request and response pair that ISO 15765-4 assigns to the engine
            // module for generic OBD-II requests.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Keyed by language code; only the "en" entry carries text.
            Description = new Dictionary<string, string>()
                      {
                          { "en", "Renault PARKING PROX CAN 11102" },
                          { "ru", "" },
                      };
        }

        #region implemented abstract members of SensorProvider

        public override void Activate(SensorRegistry registry)
        {
            // Second activation of the same instance fails with a plain Exception before anything
            // is registered again.
            if (isInitialized)
                throw new Exception("Can't do double init");
            // The list is rebuilt on every call, so each activation works on new element objects.
            var parameterElements = this.GetAllParameterElements();
            foreach (var parameter in parameterElements)
            {
                // A null result means the element could not be turned into a sensor; it is logged
                // below and the loop goes on with the next element.
                CoreSensor sensor = CreateSensor(parameter, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);

                    // Key "" is the default language and "ru" the Russian one; each pair becomes
                    // its own locale entry on the already-added sensor.
                    foreach (var loc in parameter.langs)
                    {
                        // The array order is rotated here: index 2 goes first and the display name
                        // at index 0 goes second. In this file only index 0 is ever filled, and it
                        // is null for the hidden StatusCore and ControlModuleVoltage entries.
                        registry.AddLocale(sensor, loc.Key,
                                           loc.Value[2], loc.Value[0], loc.Value[1]);
                    }
                }
                else
                {
                    // Uses the base provider's tag rather than this class name and does not throw,
                    // so one bad element never stops the others.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: "+parameter.id);
                }
            }

            // Set only after the whole loop finishes, so an exception partway through leaves the
            // flag false.
            isInitialized = true;
        }

        #endregion

        /// <summary>
        /// Element order is the order in which Activate creates and registers sensors. Ids given in
        /// basenamedata or basename always match an element defined elsewhere in this list, so
        /// renaming one means renaming its references too.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
        List<ECUXMLParameterElement> ret = new List<ECUXMLParameterElement>();
        ECUXMLParameterElement command;
            // Has no raw command, eval or base reference; only the id is meaningful.
            command = new ECUXMLParameterElement{id = "RenaultGroup", command=0, mode=0, replyoffset=0, text_len=0, command_length=-1, scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // clazz names the sensor class to build, and milgroup repeats the Namespace value set
            // in the constructor.
            command = new ECUXMLParameterElement{id = "41.2.MIL", command=0, mode=0, clazz="RenaultMILSensor", rawcommand="1902AF", replyoffset=0, text_len=0, command_length=-1, milgroup="Renault_41_11102", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Raw command with no reply decoding: no eval, and command_length stays -1.
            command = new ECUXMLParameterElement{id = "41.2.ClearDTC", command=0, mode=0, rawcommand="14FFFFFF", replyoffset=0, text_len=0, command_length=-1, scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // The four rear sensors all read the reply of Core_41_222037 at positions 0, 3, 6 and
            // 9: left outer 0, left inner 3, right inner 6, right outer 9.
            command = new ECUXMLParameterElement{id = "Right-hand_rear_outer_distance_sensor", command=0, mode=0, basenamedata="Core_41_222037", eval="get(9)", langs = new Dictionary<string, string[]>{{"", new String[]{ "Right-hand rear outer distance sensor", null, null }},{"ru", new String[]{ "Правый задний наружный датчик расстояния", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="cm", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Left-hand_rear_outer_distance_sensor", command=0, mode=0, basenamedata="Core_41_222037", eval="get(0)", langs = new Dictionary<string, string[]>{{"", new String[]{ "Left-hand rear outer distance sensor", null, null }},{"ru", new String[]{ "Левый задний наружный датчик расстояния", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="cm", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Right-hand_rear_inner_distance_sensor", command=0, mode=0, basenamedata="Core_41_222037", eval="get(6)", langs = new Dictionary<string, string[]>{{"", new String[]{ "Right-hand rear inner distance sensor", null, null }},{"ru", new String[]{ "Правый задний внутр. датчик расстояния", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="cm", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Left-hand_rear_inner_distance_sensor", command=0, mode=0, basenamedata="Core_41_222037", eval="get(3)", langs = new Dictionary<string, string[]>{{"", new String[]{ "Left-hand rear inner distance sensor", null, null }},{"ru", new String[]{ "Левый задний внутренний датчик расстояния", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="cm", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Raw value 125 gives 125/10 = 12.5 volts; the 1.0 factor keeps the division
            // fractional instead of truncating to 12.
            command = new ECUXMLParameterElement{id = "Sensor_supply_voltage", command=0, mode=0, basenamedata="Core_41_222032", eval="(1.0*(get(0)))/10", langs = new Dictionary<string, string[]>{{"", new String[]{ "Sensor supply voltage", null, null }},{"ru", new String[]{ "Напряжение питания датчиков", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="volts", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // The front sensors use the same position layout as the rear ones, but on
            // Core_41_222038: left external 0, left internal 3, right internal 6, right external
            // 9.
            command = new ECUXMLParameterElement{id = "Right-hand_front_external_sensor_distance", command=0, mode=0, basenamedata="Core_41_222038", eval="get(9)", langs = new Dictionary<string, string[]>{{"", new String[]{ "Right-hand front external sensor distance", null, null }},{"ru", new String[]{ "Расст. опред. прав. наруж. передн. датч.", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="cm", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Left-hand_front_external_sensor_distance", command=0, mode=0, basenamedata="Core_41_222038", eval="get(0)", langs = new Dictionary<string, string[]>{{"", new String[]{ "Left-hand front external sensor distance", null, null }},{"ru", new String[]{ "Расст. опред. левым наруж. передн. датч.", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="cm", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Right-hand_front_internal_sensor_distance", command=0, mode=0, basenamedata="Core_41_222038", eval="get(6)", langs = new Dictionary<string, string[]>{{"", new String[]{ "Right-hand front internal sensor distance", null, null }},{"ru", new String[]{ "Расст. опред. прав. внутр. передн. датч.", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="cm", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Left-hand_front_internal_sensor_distance", command=0, mode=0, basenamedata="Core_41_222038", eval="get(3)", langs = new Dictionary<string, string[]>{{"", new String[]{ "Left-hand front internal sensor distance", null, null }},{"ru", new String[]{ "Расст. опред. левым внутр. передн. датч.", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="cm", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Same /10 voltage formula on Core_41_222031, but its only locale has a null name.
            command = new ECUXMLParameterElement{id = "ControlModuleVoltage", command=0, mode=0, basenamedata="Core_41_222031", eval="(1.0*(get(0)))/10", langs = new Dictionary<string, string[]>{{"", new String[]{ null, null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="volts", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Reported unscaled: the eval returns position 0 of Core_41_22200D as the distance in
            // cm.
            command = new ECUXMLParameterElement{id = "Caravan_towing_distance", command=0, mode=0, basenamedata="Core_41_22200D", eval="get(0)", langs = new Dictionary<string, string[]>{{"", new String[]{ "Caravan towing distance", null, null }},{"ru", new String[]{ "Дист. тягово-сцепного устройства прицепа", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="cm", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Shortest_distance_calculated", command=0, mode=0, basenamedata="Core_41_222035", eval="get(0)", langs = new Dictionary<string, string[]>{{"", new String[]{ "Shortest distance calculated", null, null }},{"ru", new String[]{ "Самая короткая вычисленная дистанция", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="cm", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Reads position 0 of its own request (222036), while the overall shortest distance
            // above reads 222035.
            command = new ECUXMLParameterElement{id = "Shortest_distance_in_front_calculated", command=0, mode=0, basenamedata="Core_41_222036", eval="get(0)", langs = new Dictionary<string, string[]>{{"", new String[]{ "Shortest distance in front calculated", null, null }},{"ru", new String[]{ "Расч. мин. расст., определ. передн. датч.", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="cm", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Three positions combine as a big-endian 24-bit number, so 0x01, 0x02, 0x03 give
            // 65536 + 512 + 3 = 66051 km, and the largest possible value is 16777215.
            command = new ECUXMLParameterElement{id = "Mileage_since_last_appearance_of_fault", command=0, mode=0, basenamedata="Core_41_1906FF", eval="(get(4)*65536 + get(5)*256 + get(6))", langs = new Dictionary<string, string[]>{{"", new String[]{ "Mileage since last appearance of fault", null, null }},{"ru", new String[]{ "Пробег а/м при последнем появл. неиспр.", null, null }}}, replyoffset=0, text_len=0, command_length=-1, units="km", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // command_length and value both equal the request size in bytes: the six hex digits of
            // 1906FF make three bytes. The other Core_41 entries follow the same rule.
            command = new ECUXMLParameterElement{id = "Core_41_1906FF", command=0, mode=0, rawcommand="1906FF", replyoffset=0, text_len=0, command_length=3, value="3", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Core_41_22200D", command=0, mode=0, rawcommand="22200D", replyoffset=0, text_len=0, command_length=3, value="3", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Core_41_222031", command=0, mode=0, rawcommand="222031", replyoffset=0, text_len=0, command_length=3, value="3", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Core_41_222032", command=0, mode=0, rawcommand="222032", replyoffset=0, text_len=0, command_length=3, value="3", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Core_41_222035", command=0, mode=0, rawcommand="222035", replyoffset=0, text_len=0, command_length=3, value="3", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Core_41_222037", command=0, mode=0, rawcommand="222037", replyoffset=0, text_len=0, command_length=3, value="3", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Core_41_222036", command=0, mode=0, rawcommand="222036", replyoffset=0, text_len=0, command_length=3, value="3", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Core_41_222038", command=0, mode=0, rawcommand="222038", replyoffset=0, text_len=0, command_length=3, value="3", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Core_41_222034 has no eval of its own and is read only through
            // StatusCore_41_222034_0 below.
            command = new ECUXMLParameterElement{id = "Core_41_222034", command=0, mode=0, rawcommand="222034", replyoffset=0, text_len=0, command_length=3, value="3", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Intermediate status element that takes a whole position of 222034; its null name
            // keeps it unlabeled, and the flag elements below pick bits from it by basename.
            command = new ECUXMLParameterElement{id = "StatusCore_41_222034_0", command=0, mode=0, basenamedata="Core_41_222034", eval="get(0)", langs = new Dictionary<string, string[]>{{"", new String[]{ null, null, null }}}, replyoffset=0, text_len=0, command_length=-1, scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Reads bit 1 of the status position; value "1" is set on every flag element here.
            command = new ECUXMLParameterElement{id = "TRAILER_PRESENT", command=0, mode=0, basename="StatusCore_41_222034_0", langs = new Dictionary<string, string[]>{{"", new String[]{ "TRAILER PRESENT", null, null }},{"ru", new String[]{ "НАЛИЧИЕ ПРИЦЕПА", null, null }}}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1.000000, offset=0.000000, bit=1, bitwidth=-1};
            ret.Add(command);
            // Bit 5 of the same status position as TRAILER_PRESENT, so both flags come from one
            // request.
            command = new ECUXMLParameterElement{id = "PARKING_SENSOR_SWITCH", command=0, mode=0, basename="StatusCore_41_222034_0", langs = new Dictionary<string, string[]>{{"", new String[]{ "PARKING SENSOR SWITCH", null, null }},{"ru", new String[]{ "ПЕРЕКЛЮЧАТЕЛЬ ПАРКОВОЧНОЙ СИСТЕМЫ", null, null }}}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1.000000, offset=0.000000, bit=5, bitwidth=-1};
            ret.Add(command);
            command = new ECUXMLParameterElement{id = "Core_41_222008", command=0, mode=0, rawcommand="222008", replyoffset=0, text_len=0, command_length=3, value="3", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Status element over Core_41_222008, used only by BUZZER_VOLUME.
            command = new ECUXMLParameterElement{id = "StatusCore_41_222008_0", command=0, mode=0, basenamedata="Core_41_222008", eval="get(0)", langs = new Dictionary<string, string[]>{{"", new String[]{ null, null, null }}}, replyoffset=0, text_len=0, command_length=-1, scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);
            // Unlike the other flags, bit stays -1 here, so no single bit of the status position
            // is selected.
            command = new ECUXMLParameterElement{id = "BUZZER_VOLUME", command=0, mode=0, basename="StatusCore_41_222008_0", langs = new Dictionary<string, string[]>{{"", new String[]{ "BUZZER VOLUME", null, null }},{"ru", new String[]{ "ГРОМКОСТЬ ЗВУКОВОГО СИГНАЛИЗАТОРА", null, null }}}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1.000000, offset=0.000000, bit=-1, bitwidth=-1};
            ret.Add(command);

            return ret;
        }
    }
}
