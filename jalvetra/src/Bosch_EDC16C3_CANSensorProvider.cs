/*
 * Registers sensors for a CAN-connected unit from a hard-coded list, without loading any other
 * definition file. Most readings are not requested one by one. Four Core elements each carry a
 * rawcommand, and the measured values are eval expressions that name one of them in basenamedata
 * and pick values out through get with an index. The rest are a ClearDTC element, two MIL elements
 * built through explicit classes, and gear elements derived from another sensor through basename.
 * Activate creates and registers the sensors in list order, and a flag lets it complete only once
 * per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class Bosch_EDC16C3_CANSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "Bosch_EDC16C3_CAN.ecuxml";
        /// <summary>
        /// Set only after every element has been processed, so an exception thrown part-way leaves
        /// it false, while a second call after a completed Activate throws.
        /// </summary>
        private bool isInitialized;

        public Bosch_EDC16C3_CANSensorProvider() : base()
        {
            Namespace = "EDC16C3_CAN";
            Description = new Dictionary<string, string>
            {
                { "en", "Peugeot (307 1.6) EDC16C3_CAN" },
                { "ru", "" }
            };

        }

        public override void Activate(SensorRegistry registry)
        {
            // Unlike the EDC15 provider, no shared kwp2000 set is activated here, so the registry
            // receives only the elements listed below.
            if (isInitialized)
                throw new Exception("Can't do double init");

            var elements = GetAllParameterElements();
            foreach (var element in elements)
            {
                // Each sensor is added before the next one is created, and CreateSensor receives
                // the registry, so a Core element listed above its dependents is already
                // registered when they are built. A null result is logged by id and skipped.
                var sensor = CreateSensor(element, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var entry in element.langs)
                    {
                        // The array slots are passed as Value[2], Value[0], Value[1]. Where a ru
                        // entry exists its label sits at index 0 and its other slots are null, so
                        // the label arrives as the fourth argument.
                        registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
                }
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> items = new List<ECUXMLParameterElement>();
            // Every element in this list has scale 1 and offset 0, so all unit conversion lives in
            // eval. This first entry has only an id, with no rawcommand, units or langs.
            ECUXMLParameterElement item = new ECUXMLParameterElement { id = "Peugeot", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // ClearDTC carries a raw command but no eval, units or langs.
            item = new ECUXMLParameterElement { id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // MIL and PMIL send the same rawcommand and share milgroup EDC16C3. They differ only
            // in the class named by clazz: KWPMILSensor versus KWPPMILSensor.
            item = new ECUXMLParameterElement { id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "17FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "EDC16C3", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "PMIL", command = 0, mode = 0, clazz = "KWPPMILSensor", rawcommand = "17FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "EDC16C3", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // Core elements are the only entries with command_length 2 and value "2", and they
            // have no units or langs. The derived elements below refer to them by id in
            // basenamedata, so renaming one means renaming every basenamedata that points to it.
            item = new ECUXMLParameterElement { id = "Core21C88001", command = 0, mode = 0, rawcommand = "21C88001", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // Worked example: a value of 100 from get(0) gives 100*32 = 3200 rpm.
            item = new ECUXMLParameterElement { id = "RPM", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(0)*32", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // A reading of 150 at index 1 gives 150*8 = 1200 Bar.
            item = new ECUXMLParameterElement { id = "FuelPressure", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(1)*8", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "Bar", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "PedalPosition", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(2)/255*100", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // A reading of 100 gives 100*0.3921875 = 39.21875 mgpc.
            item = new ECUXMLParameterElement { id = "CycleConsumption", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(3)*0.3921875", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "mgpc", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // Pre and main advance apply the same factor to indices 6 and 7. A reading of 128
            // gives 180.71-180 = 0.71 degrees, and a reading of 0 gives -180.
            item = new ECUXMLParameterElement { id = "PreInjectorAdvance", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(6)*1.411796875-180", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "degree", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "MainInjectorAdvance", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(7)*1.411796875-180", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "degree", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // The four injector corrections read indices 10 to 13 with one formula: 0 gives -6
            // mgpc, and 128 gives 6.03-6 = 0.03. Each also has a Russian label keyed ru.
            item = new ECUXMLParameterElement { id = "InjPulseCorr1", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(10)*0.047109375-6", langs = new Dictionary<string, string[]> { {"", new string[3] }, 
                {"ru", new string[]{"Кор.впрыска Ц1", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "mgpc", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "InjPulseCorr2", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(11)*0.047109375-6", langs = new Dictionary<string, string[]> { {"", new string[3] }, 
                {"ru", new string[]{"Кор.впрыска Ц2", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "mgpc", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "InjPulseCorr3", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(12)*0.047109375-6", langs = new Dictionary<string, string[]> { {"", new string[3] }, 
                {"ru", new string[]{"Кор.впрыска Ц3", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "mgpc", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "InjPulseCorr4", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(13)*0.047109375-6", langs = new Dictionary<string, string[]> { {"", new string[3] }, 
                {"ru", new string[]{"Кор.впрыска Ц4", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "mgpc", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // TurboInstr and FuelPressureInstr read indices 15 and 16 of the same Core element as
            // the actual values above. FuelPressureInstr uses the same factor 8 that FuelPressure
            // applies at index 1.
            item = new ECUXMLParameterElement { id = "TurboInstr", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(15)*12", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "mbar", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "FuelPressureInstr", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(16)*8", langs = new Dictionary<string, string[]> { {"", new string[3] }, 
                {"ru", new string[]{"Давление топлива (желаемое)", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "Bar", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "TurboValve", command = 0, mode = 0, basenamedata = "Core21C88001", eval = "get(17)/255*100", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // Second Core element; CoolantTemp and FanSpeed below read from it.
            item = new ECUXMLParameterElement { id = "Core21C58001", command = 0, mode = 0, rawcommand = "21C58001", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // The -40 shift maps a reading of 0 to -40 and a reading of 130 to 90 celsius.
            // IntakeAirTemp and FuelTemp use the same form on other indices of Core21C48001.
            item = new ECUXMLParameterElement { id = "CoolantTemp", command = 0, mode = 0, basenamedata = "Core21C58001", eval = "get(3)-40", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "FanSpeed", command = 0, mode = 0, basenamedata = "Core21C58001", eval = "get(7)/255*100", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // Third Core element, feeding the turbo, intake, pressure, speed, gear, fuel
            // temperature and air-conditioning readings down to AirCondtPress.
            item = new ECUXMLParameterElement { id = "Core21C48001", command = 0, mode = 0, rawcommand = "21C48001", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "TurboPos", command = 0, mode = 0, basenamedata = "Core21C48001", eval = "get(6)/255*100", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "TurboPosInstr", command = 0, mode = 0, basenamedata = "Core21C48001", eval = "get(8)/255*100", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "IntakeAirTemp", command = 0, mode = 0, basenamedata = "Core21C48001", eval = "get(9)-40", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // This provider's BaroPressure is in mbar with factor 12, the same factor as
            // TurboInstr; a reading of 84 gives 1008 mbar.
            item = new ECUXMLParameterElement { id = "BaroPressure", command = 0, mode = 0, basenamedata = "Core21C48001", eval = "get(12)*12", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "mbar", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // Speed takes get(18) with no arithmetic, so the raw value is reported directly in
            // kph.
            item = new ECUXMLParameterElement { id = "Speed", command = 0, mode = 0, basenamedata = "Core21C48001", eval = "get(18)", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // ShiftPositionECU has empty units. It is the base that the three gear elements below
            // name through basename rather than basenamedata, so their eval works on its value as
            // Sensor_Value instead of calling get.
            item = new ECUXMLParameterElement { id = "ShiftPositionECU", command = 0, mode = 0, basenamedata = "Core21C48001", eval = "get(20)", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "AT_R", command = 0, mode = 0, basename = "ShiftPositionECU", eval = "Sensor_Value = 7 ", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "AT_N", command = 0, mode = 0, basename = "ShiftPositionECU", eval = "Sensor_Value = 0 ", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // Values below 7 pass through unchanged and anything from 7 up becomes 0: 4 gives 4,
            // and 7 gives 0. AT_R and AT_N above use the same two values, 7 and 0, in their
            // expressions.
            item = new ECUXMLParameterElement { id = "ShiftPosition", command = 0, mode = 0, basename = "ShiftPositionECU", eval = "Sensor_Value < 7 ? Sensor_Value : 0", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "FuelTemp", command = 0, mode = 0, basenamedata = "Core21C48001", eval = "get(21)-40", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // A reading of 80 gives 80*0.125 = 10 bar.
            item = new ECUXMLParameterElement { id = "AirCondtPress", command = 0, mode = 0, basenamedata = "Core21C48001", eval = "get(22)*0.125", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "bar", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // Fourth Core element, feeding the voltage, EGR and MAF readings.
            item = new ECUXMLParameterElement { id = "Core21C78001", command = 0, mode = 0, rawcommand = "21C78001", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "ControlModuleVoltage", command = 0, mode = 0, basenamedata = "Core21C78001", eval = "get(1)/10", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            item = new ECUXMLParameterElement { id = "EGRPosInstr", command = 0, mode = 0, basenamedata = "Core21C78001", eval = "get(3)*0.390625", langs = new Dictionary<string, string[]> { {"", new string[3] }, 
                {"ru", new string[]{"Желаемая позиция EGR", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // A reading of 64 gives 64*3.921875 = 251 kgperhour.
            item = new ECUXMLParameterElement { id = "MAF", command = 0, mode = 0, basenamedata = "Core21C78001", eval = "get(8)*3.921875", langs = new Dictionary<string, string[]> { {"", new string[3] } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kgperhour", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            // EGRPos uses the EGRPosInstr factor with its sign reversed, plus 100. A reading of 0
            // gives 100 percent, and 128 gives 128*-0.390625+100 = 50.
            item = new ECUXMLParameterElement { id = "EGRPos", command = 0, mode = 0, basenamedata = "Core21C78001", eval = "get(13)*(-0.390625)+100", langs = new Dictionary<string, string[]> { {"", new string[3] }, 
                {"ru", new string[]{"Текущая позиция EGR", null, null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1};
            items.Add(item);
            return items;
        }
    }

}
