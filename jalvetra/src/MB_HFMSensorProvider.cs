/*
 * Registers sensors in two stages: activation first runs a second provider built from the
 * "MB_HFM_PMS.ecuxml" file and adds its errors to this provider's count. It then builds three
 * fixed parameter elements and turns each one into a sensor through CreateSensor. Each sensor is
 * added to the registry together with its localized strings. One instance may be activated only
 * once; a second call throws.
 */
using System.Collections.Generic;

namespace jalvetra
{
    public class MB_HFMSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "MB_HFM.ecuxml";
        private bool isInitialized;
        public MB_HFMSensorProvider()
        {
            Namespace = "MB_HFM";
            Description = new Dictionary<string, string>() { { "en", "MB HFM (modify ELM)" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // The flag is set only after every element has been handled, so an activation that
            // throws midway leaves the instance able to run again.
            if (isInitialized) throw new System.Exception("Can't do double init");
            var hfmProvider = new ECUXMLSensorProvider("MB_HFM_PMS.ecuxml");
            hfmProvider.Activate(registry);
            // The delegated provider's errors are folded into this provider's ErrorCount, so
            // callers read one total for both stages.
            ErrorCount += hfmProvider.ErrorCount;

            var list = GetAllParameterElements();
            foreach (var parameter in list)
            {
                CoreSensor sensor = CreateSensor(parameter, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var pair in parameter.langs)
                    {
                        // The language array is passed in the order index 2, then 0, then 1, so
                        // AddLocale's arguments depend on that layout.
                        registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }
                } else
                {
                    // A null sensor is only logged by id, and the loop goes on with the remaining
                    // elements.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + parameter.id);
                }
            }

            isInitialized = true;
        }
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var rv = new List<ECUXMLParameterElement>();

            var element = new ECUXMLParameterElement
            {
                id = "MB_HFM",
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
            rv.Add(element);

            element = new ECUXMLParameterElement
            {
                id = "OBD2.MIL",
                command = 0,
                mode = 0,
                clazz = "HFMMILSensor",
                rawcommand = "07",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "mbhfm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            rv.Add(element);

            // This element matches the previous one in class and milgroup and differs only in id
            // and rawcommand.
            element = new ECUXMLParameterElement
            {
                id = "OBD2.PMIL",
                command = 0,
                mode = 0,
                clazz = "HFMMILSensor",
                rawcommand = "03",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                milgroup = "mbhfm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            rv.Add(element);

            return rv;
        }
    }
}
