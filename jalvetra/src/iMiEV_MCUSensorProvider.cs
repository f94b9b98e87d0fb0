/*
 * Registers a fixed set of sensor definitions for the iMiEV_MCU namespace with a SensorRegistry.
 * GetAllParameterElements builds the definitions in code. Raw elements mostly carry a rawcommand.
 * Derived elements read one raw element's data through basenamedata and an eval expression, or
 * build on another derived element through basename. Activate walks that list in order, turns each
 * entry into a CoreSensor through the inherited CreateSensor, and adds it to the registry with its
 * translated names. Entries for which no sensor comes back are logged and skipped, and a second
 * Activate on the same instance throws.
 */
using Java.Lang;
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class iMiEV_MCUSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant in the same .ecuxml file-name form that other providers pass to
        /// ECUXMLSensorProvider; nothing in this class reads it.
        /// </summary>
        public const string NAME = "iMiEV_MCU.ecuxml";
        /// <summary>
        /// Guards Activate against a repeat call. It stays false until a call finishes its whole
        /// loop and is never reset afterwards.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Only sets the inherited identity fields; no sensors are built until Activate runs.
        /// </summary>
        public iMiEV_MCUSensorProvider()
            : base()
        {
            this.Namespace = "iMiEV_MCU";
            // Semicolon-separated command string kept in the inherited StandardHeader; nothing in
            // this class reads it back.
            this.StandardHeader = "ATSH755; ATCRA756; ATFCSH755; 1092;";
            // Description text keyed by language code.
            this.Description = new Dictionary<string, string>
			{
			    {"en", "iMiEV_MCU"},
			    {"ru", ""}
			};
        }

        public override void Activate(SensorRegistry registry)
        {
            // Throws on any repeat call on the same instance, so the same sensors cannot be added
            // to the registry twice by it. Because the flag is set only after the loop, a call
            // that throws partway leaves it false.
            if (isInitialized) throw new System.Exception("Can't do double init");
            // The list is rebuilt on every call, and its order is the order in which sensors reach
            // the registry.
            List<ECUXMLParameterElement> parameters = GetAllParameterElements();
            foreach (ECUXMLParameterElement parameter in parameters)
            {
                // CreateSensor receives the registry, and every sensor created earlier in this
                // loop has already been added to it when later entries are processed.
                CoreSensor coreSensor = CreateSensor(parameter, registry);
                if (coreSensor != null)
                {
                    registry.Add(coreSensor);
                    foreach (KeyValuePair<string, string[]> lang in parameter.langs)
                    {
                        // Every string array built below holds a first name, a second name and a
                        // null third entry. The third entry is passed first, so for this provider
                        // that argument is always null, followed by the first and second entries.
                        // Each element with langs has only a ru key, so it gets one locale.
                        registry.AddLocale(coreSensor, lang.Key, lang.Value[2], lang.Value[0], lang.Value[1]);
                    }
                }
                else
                {
                    // A null sensor is only logged, under the tag ECUXMLSensorProvider with the
                    // element id. No error count is changed here, and the loop continues with the
                    // next element.
                    jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// Lists each raw Core element before the derived elements that name it in basenamedata,
        /// and each basename target before the element that names it. Every entry shares the
        /// defaults command 0, mode 0, replyoffset 0, text_len 0, scale 1.0, offset 0.0 and
        /// bitwidth -1.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
            // Holds each finished element just before it is appended to the list.
            ECUXMLParameterElement ecuxmlParameterElement;
            // MitsubishiGroup carries only the shared defaults. It has no rawcommand, eval,
            // basename or langs.
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "MitsubishiGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            // ClearDTC sends rawcommand 14FF00 but keeps command_length -1, unlike the Core
            // elements, which set it to 2.
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            // MIL is the only element here with a clazz, naming KWPMILSensor, and the only one
            // with a milgroup.
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, milgroup = "iMiEV", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            // Core2101 is the first of five raw reply elements: Core2101, Core2102, Core2103,
            // Core2120 and Core2122. Each id repeats its rawcommand, and each sets command_length
            // 2 and value "2" with no langs. Derived elements refer to them by id.
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "Core2101", command = 0, mode = 0, rawcommand = "2101", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            // Reused variable for every derived element below. A new object is created for each,
            // so entries already in the list are not changed.
            ECUXMLParameterElement sensorElement;
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "CoreRegenerationLimit";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            // Reads from the Core2101 reply; eval get(1) takes position 1 of that data, with no
            // offset or scaling in the expression.
            sensorElement.basenamedata = "Core2101";
            sensorElement.eval = "get(1)";
            ECUXMLParameterElement coreRegenerationLimitElement;
            Dictionary<string, string[]> coreRegenerationLimitLangs;
            // Only a second reference to sensorElement, so the langs assigned through it land on
            // the same object that is appended below.
            coreRegenerationLimitElement = sensorElement;
            coreRegenerationLimitLangs = new Dictionary<string, string[]>();
            coreRegenerationLimitLangs.Add("ru", new string[] { "Огран. реген. база", "Ограничение регенерации", null});
            coreRegenerationLimitElement.langs = coreRegenerationLimitLangs;
            // The fields from here to the append are the shared defaults, plus an empty units
            // string.
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_RegenerationLimit";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            // Has no basenamedata or eval. basename names the derived CoreRegenerationLimit
            // element, and this entry is listed after that one.
            sensorElement.basename = "CoreRegenerationLimit";
            ECUXMLParameterElement regenerationLimitElement;
            Dictionary<string, string[]> regenerationLimitLangs;
            regenerationLimitElement = sensorElement;
            regenerationLimitLangs = new Dictionary<string, string[]>();
            regenerationLimitLangs.Add("ru", new string[] { "Огран. реген.", "Ограничение регенерации", null});
            regenerationLimitElement.langs = regenerationLimitLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "";
            // value "1" is set only on the two basename elements, together with bit 6.
            sensorElement.value = "1";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            // bit 6 appears only here and on MCU_HWGate; every other element uses bit -1.
            sensorElement.bit = 6;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            // Core2102 feeds the MCU_CoreHWGate and MCU_HWGate pair, in the same two-step shape as
            // Core2101.
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "Core2102", command = 0, mode = 0, rawcommand = "2102", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_CoreHWGate";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2102";
            // Position 0 of the Core2102 reply, taken as is.
            sensorElement.eval = "get(0)";
            ECUXMLParameterElement coreHWGateElement;
            Dictionary<string, string[]> coreHWGateLangs;
            coreHWGateElement = sensorElement;
            coreHWGateLangs = new Dictionary<string, string[]>();
            // The second name is null here, so AddLocale receives null both for it and for the
            // third entry.
            coreHWGateLangs.Add("ru", new string[] { "HW ворота база", null, null});
            coreHWGateElement.langs = coreHWGateLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_HWGate";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            // Same shape as MCU_RegenerationLimit: basename MCU_CoreHWGate, value "1" and bit 6.
            sensorElement.basename = "MCU_CoreHWGate";
            ECUXMLParameterElement hwGateElement;
            Dictionary<string, string[]> hwGateLangs;
            hwGateElement = sensorElement;
            hwGateLangs = new Dictionary<string, string[]>();
            hwGateLangs.Add("ru", new string[] { "HW ворота", "HW ворота", null});
            hwGateElement.langs = hwGateLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "";
            sensorElement.value = "1";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = 6;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            // Core2103 is the source for the nine elements that follow, from MCU_MotorCurrent to
            // MCU_IGBTTempEstimated.
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "Core2103", command = 0, mode = 0, rawcommand = "2103", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_MotorCurrent";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2103";
            // Subtracts 1000 from the word at position 0. A word of 1250 gives 250 A and 900 gives
            // -100 A, so values under 1000 come out negative.
            sensorElement.eval = "get_word(0)-1000";
            ECUXMLParameterElement motorCurrentElement;
            Dictionary<string, string[]> motorCurrentLangs;
            motorCurrentElement = sensorElement;
            motorCurrentLangs = new Dictionary<string, string[]>();
            motorCurrentLangs.Add("ru", new string[] { "Ток мотора", "Ток мотора", null});
            motorCurrentElement.langs = motorCurrentLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "A";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_MotorCurrent2";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2103";
            // Same shift of 1000 on the word at position 2; for example, 1000 reads as 0 A.
            sensorElement.eval = "get_word(2)-1000";
            ECUXMLParameterElement motorCurrent2Element;
            Dictionary<string, string[]> motorCurrent2Langs;
            motorCurrent2Element = sensorElement;
            motorCurrent2Langs = new Dictionary<string, string[]>();
            motorCurrent2Langs.Add("ru", new string[] { "Ток мотора2", "Ток мотора2", null});
            motorCurrent2Element.langs = motorCurrent2Langs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "A";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_IGBT1Temp";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2103";
            // Temperatures subtract 40 from a single position. A value of 65 gives 25 celsius, and
            // 0 gives -40.
            sensorElement.eval = "get(6)-40";
            ECUXMLParameterElement igbt1TempElement;
            Dictionary<string, string[]> igbt1TempLangs;
            igbt1TempElement = sensorElement;
            igbt1TempLangs = new Dictionary<string, string[]>();
            igbt1TempLangs.Add("ru", new string[] { "Темп. IGBT1", "Температура IGBT1", null});
            igbt1TempElement.langs = igbt1TempLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "celsius";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_IGBT2Temp";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2103";
            // IGBT2 uses position 7, the one after IGBT1, with the same -40 shift.
            sensorElement.eval = "get(7)-40";
            ECUXMLParameterElement igbt2TempElement;
            Dictionary<string, string[]> igbt2TempLangs;
            igbt2TempElement = sensorElement;
            igbt2TempLangs = new Dictionary<string, string[]>();
            igbt2TempLangs.Add("ru", new string[] { "Темп. IGBT2", "Температура IGBT2", null});
            igbt2TempElement.langs = igbt2TempLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "celsius";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_CoilTempU";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2103";
            // Coil temperatures U, V and W take positions 8, 9 and 10 of the Core2103 reply, each
            // shifted by -40.
            sensorElement.eval = "get(8)-40";
            ECUXMLParameterElement coilTempUElement;
            Dictionary<string, string[]> coilTempULangs;
            coilTempUElement = sensorElement;
            coilTempULangs = new Dictionary<string, string[]>();
            coilTempULangs.Add("ru", new string[] { "Темп. кат.(U)", "Температура катушки (U)", null});
            coilTempUElement.langs = coilTempULangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "celsius";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_CoilTempV";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2103";
            sensorElement.eval = "get(9)-40";
            ECUXMLParameterElement coilTempVElement;
            Dictionary<string, string[]> coilTempVLangs;
            coilTempVElement = sensorElement;
            coilTempVLangs = new Dictionary<string, string[]>();
            coilTempVLangs.Add("ru", new string[] { "Темп. кат.(V)", "Температура катушки (V)", null});
            coilTempVElement.langs = coilTempVLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "celsius";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_CoilTempW";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2103";
            // Position 10 is the W coil, the last of the three coil readings.
            sensorElement.eval = "get(10)-40";
            ECUXMLParameterElement coilTempWElement;
            Dictionary<string, string[]> coilTempWLangs;
            coilTempWElement = sensorElement;
            coilTempWLangs = new Dictionary<string, string[]>();
            coilTempWLangs.Add("ru", new string[] { "Темп. кат.(W)", "Температура катушки (W)", null});
            coilTempWElement.langs = coilTempWLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "celsius";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_CPUTemp";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2103";
            // Position 11 of the same reply, with the same -40 shift.
            sensorElement.eval = "get(11)-40";
            ECUXMLParameterElement cpuTempElement;
            Dictionary<string, string[]> cpuTempLangs;
            cpuTempElement = sensorElement;
            cpuTempLangs = new Dictionary<string, string[]>();
            cpuTempLangs.Add("ru", new string[] { "Темп. CPU", "Температура CPU", null});
            cpuTempElement.langs = cpuTempLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "celsius";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_IGBTTempEstimated";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2103";
            // Position 12 is the highest index used on the Core2103 reply.
            sensorElement.eval = "get(12)-40";
            ECUXMLParameterElement igbtTempEstimatedElement;
            Dictionary<string, string[]> igbtTempEstimatedLangs;
            igbtTempEstimatedElement = sensorElement;
            igbtTempEstimatedLangs = new Dictionary<string, string[]>();
            igbtTempEstimatedLangs.Add("ru", new string[] { "Расч. темп. IGBT", "Расчетная температура IGBT", null});
            igbtTempEstimatedElement.langs = igbtTempEstimatedLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "celsius";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            // Core2120 feeds the four elements that follow: torque, motor speed, condenser voltage
            // and initial phase position.
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "Core2120", command = 0, mode = 0, rawcommand = "2120", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_EngineTorqueECU";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2120";
            // Divides the word at position 0 by 10, then subtracts 200. A word of 2500 gives 250 -
            // 200 = 50 Nm, and 1500 gives -50 Nm.
            sensorElement.eval = "get_word(0)/10-200";
            ECUXMLParameterElement engineTorqueElement;
            Dictionary<string, string[]> engineTorqueLangs;
            engineTorqueElement = sensorElement;
            engineTorqueLangs = new Dictionary<string, string[]>();
            engineTorqueLangs.Add("ru", new string[] { "Крут. момент", "Крутящий момент", null});
            engineTorqueElement.langs = engineTorqueLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "Nm";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_MotorSpeed";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2120";
            // Subtracts 10000 from the word at position 2. 13000 gives 3000 rpm, and anything
            // under 10000 gives a negative speed.
            sensorElement.eval = "get_word(2)-10000";
            ECUXMLParameterElement motorSpeedElement;
            Dictionary<string, string[]> motorSpeedLangs;
            motorSpeedElement = sensorElement;
            motorSpeedLangs = new Dictionary<string, string[]>();
            motorSpeedLangs.Add("ru", new string[] { "Об.мотора (MCU)", "Число оборотов мотора", null});
            motorSpeedElement.langs = motorSpeedLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "rpm";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_CondenserVoltage";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2120";
            // Doubles the value at position 4, so 180 gives 360.
            sensorElement.eval = "get(4)*2";
            ECUXMLParameterElement condenserVoltageElement;
            Dictionary<string, string[]> condenserVoltageLangs;
            condenserVoltageElement = sensorElement;
            condenserVoltageLangs = new Dictionary<string, string[]>();
            condenserVoltageLangs.Add("ru", new string[] { "Напр.конденсатора", "Напряжение конденсатора", null});
            condenserVoltageElement.langs = condenserVoltageLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "v";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_InitialPhasePosition";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2120";
            // The word at position 5 is used raw, with no offset and an empty units string.
            sensorElement.eval = "get_word(5)";
            ECUXMLParameterElement initialPhasePositionElement;
            Dictionary<string, string[]> initialPhasePositionLangs;
            initialPhasePositionElement = sensorElement;
            initialPhasePositionLangs = new Dictionary<string, string[]>();
            initialPhasePositionLangs.Add("ru", new string[] { "Нач.пол. фазы", "Начальное положение фазы", null});
            initialPhasePositionElement.langs = initialPhasePositionLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            // Core2122 feeds only MCU_CPU_Time.
            ecuxmlParameterElement = new ECUXMLParameterElement {id = "Core2122", command = 0, mode = 0, rawcommand = "2122", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1}; list.Add(ecuxmlParameterElement);
            sensorElement = new ECUXMLParameterElement();
            sensorElement.id = "MCU_CPU_Time";
            sensorElement.command = 0;
            sensorElement.mode = 0;
            sensorElement.basenamedata = "Core2122";
            // Raw word at position 0 with units "h"; no scaling in the expression.
            sensorElement.eval = "get_word(0)";
            ECUXMLParameterElement cpuTimeElement;
            Dictionary<string, string[]> cpuTimeLangs;
            cpuTimeElement = sensorElement;
            cpuTimeLangs = new Dictionary<string, string[]>();
            cpuTimeLangs.Add("ru", new string[] { "Время работы", "Время работы", null});
            cpuTimeElement.langs = cpuTimeLangs;
            sensorElement.replyoffset = 0;
            sensorElement.text_len = 0;
            sensorElement.command_length = -1;
            sensorElement.units = "h";
            sensorElement.scale = 1.0;
            sensorElement.offset = 0.0;
            sensorElement.bit = -1;
            sensorElement.bitwidth = -1;
            ecuxmlParameterElement = sensorElement; list.Add(ecuxmlParameterElement);
            // A new list is returned on every call; Activate only iterates it.
            return list;
        }
    }
}
