using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace jalvetra
{
    /// <summary>
    /// The adapter's own reading that a profile names as "jalvetra.ELMSensors" (vehicleecuform.cs
    /// adds it for every ECU, the built-in profile lists it): the supply voltage the ELM327
    /// measures (ATRV).
    /// </summary>
    public class ELMSensors : BaseECUXMLSensorProvider
    {
        public ELMSensors()
            : base()
        {
            Namespace = "ELM";
            Description = new Dictionary<string, string>() { { "en", "ELM327 adapter" } };
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();
            list.Add(new ECUXMLParameterElement() { id = "Voltage", rawcommand = "ATRV", clazz = "jalvetra.ELMVoltageSensor", units = "V", langs = new Dictionary<string, string[]>() { { "", new string[] { Strings.Voltage, null, null } } }, command_length = 0, scale = 1, offset = 0, bit = -1, bitwidth = -1 });
            return list;
        }
    }

    /// <summary>The voltage the adapter answers to ATRV as text ("12.6V"), in volts.</summary>
    public class ELMVoltageSensor : CoreSensor
    {
        public override void SetReply(byte[] reply)
        {
            double v;
            if (!double.TryParse(Encoding.ASCII.GetString(reply).TrimEnd('V'), NumberStyles.Float, UC.DNF, out v))
            {
                SetNoReply();
                return;
            }
            Value = v;
            base.SetReply(reply);
        }
    }
}
