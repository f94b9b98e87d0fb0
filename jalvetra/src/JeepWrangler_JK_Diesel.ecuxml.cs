/*
 * Builds a fixed list of sensor definitions and registers them in a SensorRegistry when the
 * provider is activated. GetAllParameterElements returns the definitions as ECUXMLParameterElement
 * objects. Activate turns each one into a sensor with the inherited CreateSensor, adds it to the
 * registry with its locale strings, and logs any that come back null. Most definitions come in
 * groups: a Core element carries a raw request, and the elements after it decode fields of that
 * reply through an eval expression. Activate may run only once per instance.
 */
using System.Collections.Generic;
using System;

namespace jalvetra {
    using SensorProps = Dictionary<string, string>;

    /// <summary>
    /// The namespace, headers and description are set in the constructor, and the sensor set is
    /// fixed in code, so changing the sensors means editing GetAllParameterElements.
    /// </summary>
    public class JeepWrangler_JK_DieselSensorProvider : BaseECUXMLSensorProvider {

        /// <summary>
        /// Public so that other providers can refer to this definition set by name; the combined
        /// provider passes it to an ECUXMLSensorProvider constructor.
        /// </summary>
        public const string NAME = "JeepWrangler_JK_Diesel.ecuxml";
        /// <summary>
        /// Set only at the end of Activate, so a second call on the same instance throws before
        /// anything is registered.
        /// </summary>
        private bool isInitialized;

        public JeepWrangler_JK_DieselSensorProvider()
        {
            Namespace = "JeepWrangler_JK_Diesel";
            // Both header properties get the same value here, while the AT provider uses a
            // different StandardHeader with the same OBD2Header.
            StandardHeader = "7E0";
            OBD2Header = "7E0";
            // Keyed by language code, with entries for en and ru.
            Description = new Dictionary<string, string>
            {
                { "en", "JeepWrangler_JK_Diesel CAN" },
                { "ru", "" }
            };
        }

        /// <summary>
        /// Sensors are registered in list order, so each Core element reaches the registry before
        /// the elements that decode its reply. A null from CreateSensor is logged and skipped
        /// rather than stopping the loop, so one failed definition still leaves the others
        /// registered.
        /// </summary>
        override public void Activate(SensorRegistry registry) {
            if (isInitialized)
                throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> elements = GetAllParameterElements(); //generated list of sensors
            foreach (ECUXMLParameterElement el in elements) {
                CoreSensor sensor = CreateSensor(el, registry);
                if (sensor != null) {
                    registry.Add(sensor);
                    // Each langs key is a language code or the empty string, paired with a
                    // three-slot array. The definitions below put a short label in slot 0, a
                    // longer text in slot 1 and leave slot 2 null.
                    foreach (KeyValuePair<string, string[]> pair in el.langs)
                    {
                        // AddLocale receives the slots in the order 2, 0, 1. An array built as new
                        // string[3] passes three nulls.
                        registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }
                } else {
                    // Logged under the generic provider tag with only the element id, so the id is
                    // the one clue to which definition failed.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + el.id);
                }
            }
            // Reached only if nothing threw inside the loop. If CreateSensor or the registry
            // throws partway through, the flag stays false and the sensors added so far stay in
            // the registry.
            isInitialized = true;
        }

        /// <summary>
        /// Builds new objects on every call. The order matters: each decoder comes after the Core
        /// element it names in basenamedata, and the three shift-state elements come after
        /// ShiftPositionECU, which they name in basename.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
            var ecuxmlParameterElementList = new List<ECUXMLParameterElement>();
            // Has no raw command, eval or base. It holds only the default numeric fields that
            // every definition here repeats: command and mode 0, scale 1, offset 0, and -1 for
            // command_length, bit and bitwidth.
            var ecuxmlParameterElementLocal = new ECUXMLParameterElement
            {
                id = "ChryslerDodgeJeep",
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
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal);

            // Holds a fixed request in rawcommand. No other element in the list names this id.
            var ecuxmlParameterElementLocal2 = new ECUXMLParameterElement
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
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal2);

            // The only definition that names a sensor class through clazz; every other entry here
            // leaves it unset.
            var ecuxmlParameterElementLocal3 = new ECUXMLParameterElement
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz = "KWPMILSensor",
                rawcommand = "1800FF00",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal3);

            // The first Core element. Its rawcommand is the request, and unlike the decoding
            // entries it sets command_length to 2 and value to "2". LitersPerHour reads its reply.
            var ecuxmlParameterElementLocal4 = new ECUXMLParameterElement
            {
                id = "Core211F",
                command = 0,
                mode = 0,
                rawcommand = "211F",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal4);

            // Reads the word at position 8 of Core211F's reply and divides it by 100, so a raw
            // word of 1234 gives 12.34 in lphour units.
            var ecuxmlParameterElementLocal5 = new ECUXMLParameterElement
            {
                id = "LitersPerHour", command = 0, mode = 0, basenamedata = "Core211F",
                eval = "get_word(8)/100", langs= new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "lphour", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal5);

            var ecuxmlParameterElementLocal6 = new ECUXMLParameterElement
            {
                id = "Core2150",
                command = 0,
                mode = 0,
                rawcommand = "2150",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal6);

            // Uses the same formula and position as LitersPerHour, but on Core2150's reply, and
            // reports in mmpc units.
            var ecuxmlParameterElementLocal7 = new ECUXMLParameterElement
            {
                id = "CycleConsumption", command = 0, mode = 0, basenamedata = "Core2150",
                eval = "get_word(8)/100", langs= new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "mmpc", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal7);

            var ecuxmlParameterElementLocal8 = new ECUXMLParameterElement
            {
                id = "Core21B2",
                command = 0,
                mode = 0,
                rawcommand = "21B2",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal8);

            // A raw word of 2550 at position 10 gives 25.5 g. This entry gives label text for both
            // the empty key and ru.
            var ecuxmlParameterElementLocal9 = new ECUXMLParameterElement
            {
                id = "Soot_in_the_particle_filter", command = 0, mode = 0, basenamedata = "Core21B2",
                eval = "get_word(10)/100", langs= new Dictionary<string, string[]> { { "", new string[] {"Soot in the particle filter",null,null}},{"ru", new string[]{"Масса сажи в противосажевом фильтре",null,null} } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "g", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal9);

            // Two decoders below, Km_by_last_regeneration and Liters_by_last_regeneration, read
            // different positions of this one reply.
            var ecuxmlParameterElementLocal10 = new ECUXMLParameterElement
            {
                id = "Core217F",
                command = 0,
                mode = 0,
                rawcommand = "217F",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal10);

            // Uses get_dword at position 12 and divides by 1000, so a raw value of 152340 gives
            // 152.34 km.
            var ecuxmlParameterElementLocal11 = new ECUXMLParameterElement
            {
                id = "Km_by_last_regeneration", command = 0, mode = 0, basenamedata = "Core217F",
                eval = "get_dword(12)/1000", langs= new Dictionary<string, string[]> { { "", new string[] {"Km by last regeneration",null,null}},{"ru", new string[]{"Пробег при посл. регенер.",null,null} } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "km", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal11);

            // Reads position 23 of the same Core217F reply, so a raw word of 4567 divided by 100
            // gives 45.67 liters.
            var ecuxmlParameterElementLocal12 = new ECUXMLParameterElement
            {
                id = "Liters_by_last_regeneration", command = 0, mode = 0, basenamedata = "Core217F",
                eval = "get_word(23)/100", langs= new Dictionary<string, string[]> { { "", new string[] {"Liters by last regeneration",null,null}},{"ru", new string[]{"Расход с посл. регенер.",null,null} } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "liters", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal12);

            var ecuxmlParameterElementLocal13 = new ECUXMLParameterElement
            {
                id = "Core21B1",
                command = 0,
                mode = 0,
                rawcommand = "21B1",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal13);

            // Reports the raw word at position 19 with no scaling and no units field.
            var ecuxmlParameterElementLocal14 = new ECUXMLParameterElement
            {
                id = "Regeneration_counter", command = 0, mode = 0, basenamedata = "Core21B1",
                eval = "get_word(19)", langs= new Dictionary<string, string[]> { { "", new string[] {"Regeneration counter",null,null}},{"ru", new string[]{"Число регенераций",null,null} } }, replyoffset = 0, text_len = 0,
                command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal14);

            var ecuxmlParameterElementLocal15 = new ECUXMLParameterElement
            {
                id = "Core2128",
                command = 0,
                mode = 0,
                rawcommand = "2128",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal15);

            // The raw word at position 48 is used as is and reported in km. Its langs entry is the
            // empty key with three nulls.
            var ecuxmlParameterElementLocal16 = new ECUXMLParameterElement
            {
                id = "DistanceMILCleared", command = 0, mode = 0, basenamedata = "Core2128",
                eval = "get_word(48)", langs= new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "km", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal16);

            // Its reply feeds two decoders that both report in sec.
            var ecuxmlParameterElementLocal17 = new ECUXMLParameterElement
            {
                id = "Core21B5",
                command = 0,
                mode = 0,
                rawcommand = "21B5",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal17);

            // A raw value of 4500 divided by 100 gives 45 sec. The English label here differs from
            // the id.
            var ecuxmlParameterElementLocal18 = new ECUXMLParameterElement
            {
                id = "Duration_of_last_regeneration", command = 0, mode = 0, basenamedata = "Core21B5",
                eval = "get_dword(19)/100", langs= new Dictionary<string, string[]> { { "", new string[] {"Duration regeneration",null,null}},{"ru", new string[]{"Продолжительность регенерации",null,null} } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "sec", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal18);

            // An unscaled dword at position 27, in seconds. Its ru array is the only one in this
            // list that fills slot 1, with a longer text than slot 0.
            var ecuxmlParameterElementLocal19 = new ECUXMLParameterElement
            {
                id = "RunEngineLastRegeneration", command = 0, mode = 0, basenamedata = "Core21B5",
                eval = "get_dword(27)", langs= new Dictionary<string, string[]> { { "", new string[] {"Run Engine since Last Regeneration",null,null}},{"ru", new string[]{"Продолж.работы ДВС с последней реген.","Продолжительность работы ДВС с момента последней регенерации",null} } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "sec", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal19);

            var ecuxmlParameterElementLocal20 = new ECUXMLParameterElement
            {
                id = "Core213F",
                command = 0,
                mode = 0,
                rawcommand = "213F",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal20);

            // Takes the single value at position 6 as a raw shift code, which the three elements
            // after it decode further.
            var ecuxmlParameterElementLocal21 = new ECUXMLParameterElement
            {
                id = "ShiftPositionECU", command = 0, mode = 0, basenamedata = "Core213F",
                eval = "get(6)", langs= new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal21);

            // Uses basename instead of basenamedata, so its eval works on ShiftPositionECU's
            // result through Sensor_Value rather than on reply bytes. The expression tests for
            // 255.
            var ecuxmlParameterElementLocal22 = new ECUXMLParameterElement
            {
                id = "AT_R", command = 0, mode = 0, basename = "ShiftPositionECU",
                eval = "Sensor_Value = 255 ", replyoffset = 0, text_len = 0,
                command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal22);

            // Same pattern as AT_R, but the expression tests for 0.
            var ecuxmlParameterElementLocal23 = new ECUXMLParameterElement
            {
                id = "AT_P_N", command = 0, mode = 0, basename = "ShiftPositionECU",
                eval = "Sensor_Value = 0 ", replyoffset = 0, text_len = 0,
                command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal23);

            // Maps raw codes to gear numbers: 1 and 2 stay the same, 4 becomes 3, 5 becomes 4 and
            // 6 becomes 5. Any other code, such as 3, 0 or 255, gives -1.
            var ecuxmlParameterElementLocal24 = new ECUXMLParameterElement
            {
                id = "ShiftPosition", command = 0, mode = 0, basename = "ShiftPositionECU",
                eval = "Sensor_Value = 1 ? 1 : (Sensor_Value = 2 ? 2 : (Sensor_Value = 4 ? 3: (Sensor_Value = 5 ? 4: (Sensor_Value = 6 ? 5: -1))))", replyoffset = 0, text_len = 0,
                command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal24);

            var ecuxmlParameterElementLocal25 = new ECUXMLParameterElement
            {
                id = "Core21A7",
                command = 0,
                mode = 0,
                rawcommand = "21A7",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal25);

            // Divides the raw word by 10 and subtracts 273.14, so a raw 2981 gives 298.1 - 273.14
            // = 24.96 celsius. The other temperature decoders below use the same formula.
            var ecuxmlParameterElementLocal26 = new ECUXMLParameterElement
            {
                id = "IntakeAirTemp", command = 0, mode = 0, basenamedata = "Core21A7",
                eval = "get_word(10)/10-273.14", langs= new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal26);

            // This one reply feeds two temperatures: AirTemp at position 10 and ATFTemp at
            // position 14.
            var ecuxmlParameterElementLocal27 = new ECUXMLParameterElement
            {
                id = "Core213D",
                command = 0,
                mode = 0,
                rawcommand = "213D",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal27);

            var ecuxmlParameterElementLocal28 = new ECUXMLParameterElement
            {
                id = "AirTemp", command = 0, mode = 0, basenamedata = "Core213D",
                eval = "get_word(10)/10-273.14", langs= new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal28);

            var ecuxmlParameterElementLocal29 = new ECUXMLParameterElement
            {
                id = "ATFTemp", command = 0, mode = 0, basenamedata = "Core213D",
                eval = "get_word(14)/10-273.14", langs= new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal29);

            var ecuxmlParameterElementLocal30 = new ECUXMLParameterElement
            {
                id = "Core2162",
                command = 0,
                mode = 0,
                rawcommand = "2162",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal30);

            // Same temperature formula, at position 7 of Core2162's reply.
            var ecuxmlParameterElementLocal31 = new ECUXMLParameterElement
            {
                id = "EngineOilTemp", command = 0, mode = 0, basenamedata = "Core2162",
                eval = "get_word(7)/10-273.14", langs= new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal31);

            var ecuxmlParameterElementLocal32 = new ECUXMLParameterElement
            {
                id = "Core2137",
                command = 0,
                mode = 0,
                rawcommand = "2137",
                replyoffset = 0,
                text_len = 0,
                command_length = 2,
                value = "2",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal32);

            // Same temperature formula, at position 10 of Core2137's reply.
            var ecuxmlParameterElementLocal33 = new ECUXMLParameterElement
            {
                id = "FuelTemp", command = 0, mode = 0, basenamedata = "Core2137",
                eval = "get_word(10)/10-273.14", langs= new Dictionary<string, string[]> { { "", new string[3] } }, replyoffset = 0, text_len = 0,
                command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1
            };
            ecuxmlParameterElementList.Add(ecuxmlParameterElementLocal33);

            // Returns all 33 definitions in the order they were added, which Activate keeps when
            // registering.
            return ecuxmlParameterElementList;
        }
    }
}
