/*
 * Registers the Suzuki_H27 parameter set through a file-based ECUXMLSensorProvider, then adds
 * three entries of its own that are built in code. Activate first runs the nested provider against
 * the same registry and adds its error count to this one. It then creates, registers and localizes
 * its own entries the same way the H27 provider does, guarded so the pass completes once per
 * instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

    public class Suzuki_JDM_atsh01SensorProvider : BaseECUXMLSensorProvider
    {
        public const String NAME = "Suzuki_JDM_atsh01.ecuxml";

        public Suzuki_JDM_atsh01SensorProvider()
        {
            Namespace = "Suzuki_JDM_01";
            Description = new Dictionary<String, String>() { { "en", "Suzuki JDM KWP01" }, { "ru", "ЭБУ Сузуки JDM KWP01" } };


        }
        private Boolean isInitialized = false;

        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");
            //Reading Suzuki_H27.ecuxml
            ECUXMLSensorProvider ecuxmlSenProv = new ECUXMLSensorProvider(Suzuki_H27SensorProvider.NAME);
            // The nested provider fills the shared registry before the local entries are created,
            // so the CreateSensor calls below already see the H27 sensors.
            ecuxmlSenProv.Activate(registry);
            // Errors from the nested pass are added to this provider's ErrorCount rather than
            // replacing it.
            ErrorCount = ErrorCount + ecuxmlSenProv.ErrorCount;

            List<ECUXMLParameterElement> list = GetAllParameterElements();

            foreach (var parameterElement in list)
            {
                CoreSensor? sensor = CreateSensor(parameterElement, registry);

                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (var item in parameterElement.langs)
                    {
                        registry.AddLocale(sensor, item.Key, item.Value[2], item.Value[0], item.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", $"Sensor is null: {parameterElement.id}");
                }
            }

            isInitialized = true;
        }

        List<ECUXMLParameterElement> GetAllParameterElements()
        {

            var parameterList = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement parameter;

            #region Filling with data
            // MIL and PMIL share rawcommand "18000000" and differ only in clazz; ClearDTC uses the
            // same rawcommand as the H27 table's Suzuki.2.ClearDTC entry.
            parameter = new ECUXMLParameterElement() { id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "18000000", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);

            parameter = new ECUXMLParameterElement() { id = "PMIL", command = 0, mode = 0, clazz = "KWPPMILSensor", rawcommand = "18000000", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);

            parameter = new ECUXMLParameterElement() { id = "ClearDTC", command = 0, mode = 0, rawcommand = "140000", replyoffset = 0, text_len = 0, command_length = -1, scale = 1.0, offset = 0.0, bit = -1, bitwidth = -1 };
            parameterList.Add(parameter);
            #endregion

            return parameterList;
        }
    }
}
