/*
 * Registers the parameters of a driveshaft unit with a SensorRegistry, using the same Activate
 * loop as the engine provider. GetAllParameterElements builds eight ECUXMLParameterElement
 * objects, and each becomes a sensor through CreateSensor, is added to the registry and gets its
 * locale texts. One Core entry carries the rawcommand. Derived entries reach it either directly,
 * through basenamedata and an eval, or in two steps, through basename to a status element. The
 * isInitialized flag allows one successful activation per instance.
 */
using System;
using System.Collections.Generic;
using static jalvetra.ECUXMLSensorProvider;

namespace jalvetra
{
    public class Hyundai_GrandStarexTQ_DriveshaftSensorProvider : BaseECUXMLSensorProvider
    {

        /// <summary>
        /// The combined Grand Starex provider passes this same string to an ECUXMLSensorProvider
        /// for its driveshaft part.
        /// </summary>
        public const string NAME = "Hyundai_GrandStarexTQ_Driveshaft.ecuxml";

        private bool isInitialized = false;

        public Hyundai_GrandStarexTQ_DriveshaftSensorProvider()
        {
            Namespace = "Hyundai_GrandStarexTQ_Driveshaft";
            // Both commands in StandardHeader differ from the engine provider's, while OBD2Header
            // keeps the engine provider's value.
            StandardHeader = "ATSH7E5; 1001;";
            OBD2Header = "ATSH7E0";
            Description = new Dictionary<string, string> { { "en", "Hyundai_GrandStarexTQ_Driveshaft" }, { "ru", "" } };
        }

        public override void Activate(SensorRegistry registry)
        {
            // A repeat call throws. The flag is set only after the loop below finishes without an
            // exception.
            if (isInitialized) throw new Exception("Can't do double init");

            List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();

            foreach (ECUXMLParameterElement pe in parameterElements)
            {
                CoreSensor sensor = CreateSensor(pe, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);

                    foreach (KeyValuePair<string, string[]> locale in pe.langs)
                    {
                        // Slots are passed as key, third, first, second. For Switch2H the texts
                        // passed are null, "Switch 2H", null.
                        registry.AddLocale(sensor, locale.Key, locale.Value[2], locale.Value[0], locale.Value[1]);
                    }
                }
                else
                {
                    jalvetra.Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
                }
            }

            isInitialized = true;
        }

        private List<ECUXMLParameterElement> GetAllParameterElements()
        {

            List<ECUXMLParameterElement> parameterCommands = new List<ECUXMLParameterElement>();


            ECUXMLParameterElement pe1 = new ECUXMLParameterElement
            {
                id = "HyundaiGroup",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe1);

            ECUXMLParameterElement pe2 = new ECUXMLParameterElement
            {
                id = "Driveshaft.ClearDTC",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                rawcommand = "14FFFFFF",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe2);

            ECUXMLParameterElement pe3 = new ECUXMLParameterElement
            {
                id = "Driveshaft.MIL",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                clazz = "SY4MILSensor",
                rawcommand = "190208",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };
            parameterCommands.Add(pe3);

            // Same Core pattern as in the engine provider: command_length 3, value "3", no eval or
            // langs.
            ECUXMLParameterElement pe4 = new ECUXMLParameterElement
            {
                id = "Core220101",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                rawcommand = "220101",
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe4);

            // A bare get(0) with no langs or units. It serves as the base for the two switch
            // elements, which name it in basename rather than basenamedata.
            ECUXMLParameterElement pe5 = new ECUXMLParameterElement
            {
                id = "Status220101_0",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core220101",
                eval = "get(0)",
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe5);

            // Switch2H and Switch4H share basename and value "1" and differ only in bit, 0 versus
            // 1, so that field alone tells them apart. Their langs set only the first slot,
            // leaving the other two null.
            ECUXMLParameterElement pe6 = new ECUXMLParameterElement
            {
                id = "Switch2H",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basename = "Status220101_0",
                langs = new Dictionary<string, string[]> { { "", new string[3] { "Switch 2H", null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = 0,
                bitwidth = -1

            };

            parameterCommands.Add(pe6);

            ECUXMLParameterElement pe7 = new ECUXMLParameterElement
            {
                id = "Switch4H",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basename = "Status220101_0",
                langs = new Dictionary<string, string[]> { { "", new string[3] { "Switch 4H", null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                value = "1",
                scale = 1.0,
                offset = 0.0,
                bit = 1,
                bitwidth = -1

            };

            parameterCommands.Add(pe7);

            // Reads index 1 of Core220101, next to the index 0 that Status220101_0 reads.
            ECUXMLParameterElement pe8 = new ECUXMLParameterElement
            {
                id = "MotorPositionInput",
                command = CommandType.CommandType0,
                mode = CommandMode.CommandMode0,
                basenamedata = "Core220101",
                eval = "get(1)",
                langs = new Dictionary<string, string[]> { { "", new string[3] { "Motor Position Input", null, null } } },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1.0,
                offset = 0.0,
                bit = -1,
                bitwidth = -1
            };

            parameterCommands.Add(pe8);

            // Order matters: Core220101 comes before Status220101_0, which comes before the two
            // switch entries that name it.
            return parameterCommands;
        }

    }
}
