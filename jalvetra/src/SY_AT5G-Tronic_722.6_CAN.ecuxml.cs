/*
 * Builds and registers the sensors for the SsangYong 5G-Tronic (722.6) transmission controller
 * over CAN, using the same Activate flow as the AT4 provider. The constructor also assigns
 * StandardHeader. GetAllParameterElements lists two MIL readers in one milgroup, a clear-codes
 * command, and two raw request elements, Core2130 and Core2131. Each request element is followed
 * by the values decoded from its reply through basenamedata. Some values are derived in a second
 * step: AT_N, AT_R-1, AT_R-2, AT_R-3 and ShiftPosition name ShiftPositionECU through basename and
 * evaluate an expression on its value.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class SY_AT_5G_Tronic_722_6_CANSensorProvider : BaseECUXMLSensorProvider
    {
    	public const string NAME = "SY_AT_5G-Tronic_722_6_CAN.ecuxml";
        private bool isInitialized = false;
        public SY_AT_5G_Tronic_722_6_CANSensorProvider() : base()
        {
            Namespace = "SY_AT_5G-Tronic_722_6_CAN";
            // Header command string handed to the base class for this controller. The AT4 provider
            // does not assign it.
            StandardHeader = "ATSH7E1; 1092;";
            Description = new Dictionary<string, string>{{"en","SsangYong AT5(5G-Tronic, 722.6) (CAN, only AT)"}, {"ru", ""}};
        }

        /// <summary>
        /// Each descriptor goes through CreateSensor, and each sensor returned is added with its
        /// locale entries, third string first. Null results are only logged. isInitialized blocks a
        /// second call only after the loop has finished without throwing.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");
            List<ECUXMLParameterElement> pids = GetAllParameterElements();
            foreach (ECUXMLParameterElement pid in pids)
            {
                CoreSensor sensor = CreateSensor(pid,registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> kv in pid.langs)
                    {
                        registry.AddLocale(sensor, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
                    }
                }
                else {
                    Logger.error("ECUXMLSensorProvider", @"Sensor is null: " + pid.id);
                }
            }
            isInitialized = true;
        }

        /// <summary>
        /// The list places each Core request element ahead of the elements that read its reply. It
        /// also places ShiftPositionECU ahead of the five elements built on it.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> pids = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement pid;
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
id = "SYGroup",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// The two MIL readers share milgroup SY_AT5 and differ only in rawcommand and id.
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
rawcommand = "1802FF00",
clazz = "KWPMILSensor",
id = "SY_AT1.MIL",
milgroup = "SY_AT5",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
rawcommand = "1800FF00",
clazz = "KWPMILSensor",
id = "SY_AT2.MIL",
milgroup = "SY_AT5",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
rawcommand = "14FF00",
id = "ClearDTC",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// Elements after this one that name Core2130 in basenamedata index its reply with get(n).
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = 2,
rawcommand = "2130",
value = "2",
id = "Core2130",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Рычаг КПП", "Выключатель рычага селектора", null}}},
basenamedata = "Core2130",
eval = "get(7)",
id = "SelectorPositionECU",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Режим работы", "Выбранный режим работы", null}}},
basenamedata = "Core2130",
eval = "get(8)",
id = "SelectedDriveProgramm",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// Byte 10 packs two values: shifting right by 4 gives the high nibble, and masking with 15 gives
// the low nibble. A byte of 0x32 yields 3 here and 2 in ShiftPositionECU.
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Ожид.передача(ЭБУ)", "Ожидаемая передача(ЭБУ)", null}}},
basenamedata = "Core2130",
eval = "rshift(get(10);4)",
id = "ShiftPositionECU_Expect",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// Low nibble of byte 10, in the range 0 to 15. The elements below compare it against fixed codes
// or filter it.
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
units = "",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"" , new string[]{null,null,null}}},
basenamedata = "Core2130",
eval = "bitand(get(10);15)",
id = "ShiftPositionECU",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// Uses basename rather than basenamedata, so the expression sees ShiftPositionECU's value as
// Sensor_Value and tests it for 0. AT_R-1, AT_R-2 and AT_R-3 test for 11, 12 and 10 the same way.
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
basename = "ShiftPositionECU",
eval = "Sensor_Value = 0 ",
id = "AT_N",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
basename = "ShiftPositionECU",
eval = "Sensor_Value = 11 ",
id = "AT_R-1",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
basename = "ShiftPositionECU",
eval = "Sensor_Value = 12 ",
id = "AT_R-2",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
basename = "ShiftPositionECU",
eval = "Sensor_Value = 10 ",
id = "AT_R-3",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// Passes ShiftPositionECU through only when it is below 8. A value of 3 stays 3, while 10, 11, 12
// or any other value from 8 up becomes 0.
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
basename = "ShiftPositionECU",
eval = "Sensor_Value < 8 ? Sensor_Value : 0",
id = "ShiftPosition",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// Byte 11 is reduced by 50, so a raw 140 gives 90 and a raw 0 gives -50.
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
units = "celsius",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"" , new string[]{null,null,null}}},
basenamedata = "Core2130",
eval = "get(11)-50",
id = "ATFTemp",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// Second raw request element. The elements after it read its reply by naming Core2131.
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = 2,
rawcommand = "2131",
value = "2",
id = "Core2131",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// get_word reads two-byte values at positions 4, 6, 8, 10, 12 and 14 for turbine speed, engine
// speed and the four wheel speeds.
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
units = "rpm",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Обороты турбины", null, null}}},
basenamedata = "Core2131",
eval = "get_word(4)",
id = "TurbineSpeed",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
units = "rpm",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Обороты ДВС(АКПП)", "Обороты ДВС с ЭБУ АКПП", null}}},
basenamedata = "Core2131",
eval = "get_word(6)",
id = "AT_RPM",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
units = "rpm",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Обороты ПЛ", "Обороты переднего левого колеса", null}}},
basenamedata = "Core2131",
eval = "get_word(8)",
id = "AT_Speed_Front_Left",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
units = "rpm",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Обороты ПП", "Обороты переднего правого колеса", null}}},
basenamedata = "Core2131",
eval = "get_word(10)",
id = "AT_Speed_Front_Right",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
units = "rpm",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Обороты ЗЛ", "Обороты заднего левого колеса", null}}},
basenamedata = "Core2131",
eval = "get_word(12)",
id = "AT_Speed_Rear_Left",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
units = "rpm",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Обороты ЗП", "Обороты заднего правого колеса", null}}},
basenamedata = "Core2131",
eval = "get_word(14)",
id = "AT_Speed_Rear_Right",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// This is the only element with an English locale entry. The word at position 18 is divided by 10,
// so a raw 600 gives 60 kph.
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
units = "kph",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"en", new string[]{"Front Speed", "Front Speed", null}} , {"ru", new string[]{"Скорость перед", "Скорость перед", null}}},
basenamedata = "Core2131",
eval = "get_word(18)/10",
id = "AT_Speed",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// Evaluates the same get_word(18)/10 expression as AT_Speed, under its own id and Russian labels.
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
units = "kph",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Скорость зад", "Скорость зад", null}}},
basenamedata = "Core2131",
eval = "get_word(18)/10",
id = "Rear_Speed",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
return pids;
        }
    }
}
