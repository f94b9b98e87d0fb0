/*
 * Builds and registers the sensors for the SsangYong AT4 (BTRA) transmission controller.
 * GetAllParameterElements returns a fixed list of descriptors: a group entry, a MIL reader, a
 * clear-codes command, one raw request element (Core2101), and the values decoded from that
 * request's reply. Activate passes each descriptor to the base class's CreateSensor. It adds each
 * resulting sensor to the registry with its locale strings and logs any descriptor that yields no
 * sensor. Activate may complete only once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class SY_AT4_BTRASensorProvider : BaseECUXMLSensorProvider
    {
    	public const string NAME = "SY_AT4_BTRA.ecuxml";
        /// <summary>
        /// Set at the end of Activate, so a second call on the same instance throws instead of
        /// registering every sensor again.
        /// </summary>
        private bool isInitialized = false;
        public SY_AT4_BTRASensorProvider() : base()
        {
            Namespace = "SY_AT4_BTRA";
            Description = new Dictionary<string, string>{{"en","SsangYong AT4(BTRA) (11pin)"}, {"ru", ""}};
        }

        /// <summary>
        /// Descriptors are handled in list order, so Core2101 goes through CreateSensor before the
        /// elements that name it through basenamedata.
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
                    // Each language entry is a three-string array, and the third string is passed
                    // ahead of the first two. Entries with an empty key and three nulls are still
                    // passed to AddLocale.
                    foreach (KeyValuePair<string, string[]> kv in pid.langs)
                    {
                        registry.AddLocale(sensor, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
                    }
                }
                else {
                    // A null sensor only logs the id. The loop continues, and that element is
                    // simply absent from the registry.
                    Logger.error("ECUXMLSensorProvider", @"Sensor is null: " + pid.id);
                }
            }
            // Reached only if nothing in the loop threw, so an activation that fails partway
            // leaves the flag false.
            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> pids = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement pid;
// Each element gets its own descriptor object. Every element here has bit and bitwidth at -1, and
// all but Core2101 have command_length -1.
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
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = -1,
rawcommand = "18000000",
clazz = "KWPMILSensor",
id = "MIL",
milgroup = "SY_AT4",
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
rawcommand = "14",
id = "ClearDTC",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// Raw request element whose reply the following elements decode, each naming it through
// basenamedata.
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
text_len = 0,
command = 0,
command_length = 2,
rawcommand = "2101",
value = "2",
id = "Core2101",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// Elements decoded with wordle locate their data by replyoffset (0, 2, 8 and 33 here). Elements
// using eval name the position as get(n) and keep replyoffset at 0.
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
units = "rpm",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Обороты ДВС(АКПП)", "Обороты ДВС с ЭБУ АКПП", null}}},
basenamedata = "Core2101",
wordle = " 1 ",
id = "RPM",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
pid = new ECUXMLParameterElement()
{
replyoffset = 2,
mode = 0,
units = "rpm",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"" , new string[]{null,null,null}}},
basenamedata = "Core2101",
wordle = " 1 ",
id = "ShiftSpeed",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// ThrottlePosition, PedalPosition, TMGearState, SelectorPositionECU and ModeSwitch read single
// reply positions 4, 5, 6, 7 and 21 through get().
pid = new ECUXMLParameterElement()
{
replyoffset = 0,
mode = 0,
units = "percent",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"ДПДЗ", "Положение дросельной заслонки с ЭБУ АКПП", null}}},
basenamedata = "Core2101",
eval = "get(4)",
id = "ThrottlePosition",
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
units = "percent",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Положение педали (АКПП)", "Положение дросельной заслонки с ЭБУ АКПП", null}}},
basenamedata = "Core2101",
eval = "get(5)",
id = "PedalPosition",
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
units = "",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"" , new string[]{null,null,null}}},
basenamedata = "Core2101",
eval = "get(6)",
id = "TMGearState",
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
basenamedata = "Core2101",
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
replyoffset = 8,
mode = 0,
units = "celsius",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"" , new string[]{null,null,null}}},
basenamedata = "Core2101",
wordle = " 1 ",
id = "ATFTemp",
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
langs = new Dictionary<string, string[]>{{"ru", new string[]{"Режим", "Выбранный режим работы", null}}},
basenamedata = "Core2101",
eval = "get(21)",
id = "ModeSwitch",
scale = 1,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
// This is the only element with a scale other than 1, and wordle carries the same 0.00475 factor.
// A raw reading of 1000 times this factor is 4.75 volts.
pid = new ECUXMLParameterElement()
{
replyoffset = 33,
mode = 0,
units = "volts",
text_len = 0,
command = 0,
command_length = -1,
langs = new Dictionary<string, string[]>{{"" , new string[]{null,null,null}}},
basenamedata = "Core2101",
wordle = " 0.00475 ",
id = "ATFTempVoltage",
scale = 0.00475,
offset = 0,
bit = -1,
bitwidth = -1
};
pids.Add(pid);
return pids;
        }
    }
}
