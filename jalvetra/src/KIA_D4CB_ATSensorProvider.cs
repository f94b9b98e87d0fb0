/*
 * Registers a fixed set of transmission sensors with a SensorRegistry. The constructor sets the
 * namespace, request header and descriptions. Activate builds a list of parameter elements, turns
 * each into a sensor through the inherited CreateSensor, and adds it to the registry with its
 * localized texts. Most measurement elements read fields from the reply to the "Core" request at
 * fixed reply offsets, and the Mode1.x elements take single bits of the Mode1 value. Activate may
 * succeed only once per instance, which the isInitialized flag enforces.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    public class KIA_D4CB_ATSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "KIA_D4CB_AT.ecuxml";


        /// <summary>
        /// Set only after Activate has processed every element, so a second call throws instead of
        /// adding each sensor to the registry again.
        /// </summary>
        bool isInitialized = false;

        // KIA Sorento 2.5 D4CB AT Aisin (only)
        public KIA_D4CB_ATSensorProvider()
        {
            Namespace = "KIA_D4CB_AT";
            StandardHeader = "8118f1";
            Description = new Dictionary<string, string>() {
                { "en", "KIA AT Aisin (only)" },
                { "ru", "" }
            };

        }

        /// <summary>
        /// Elements are handled in list order, and each non-null sensor is added before its locales
        /// are attached.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            if (isInitialized) throw new Exception("Can't do double init");
            var all = GetAllParameterElements();
            // Add each sensor to registry
            foreach (ECUXMLParameterElement pe in all)
            {
                CoreSensor sensor = CreateSensor(pe, registry);
                // A null result is logged with the element id and skipped, so one element that
                // CreateSensor cannot build does not stop the rest from being registered.
                if (sensor != null)
                {
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> kv in pe.langs)
                    {
                        // The argument order differs from the array order: AddLocale receives the
                        // language key, then index 2, then indexes 0 and 1. Index 2 is null in
                        // every entry listed below.
                        registry.AddLocale(sensor, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
                    }
                }
                else
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
                }
            }
            // Reached only if no exception escapes the loop. A throw part-way leaves the flag
            // false, while the sensors added so far stay in the registry.
            isInitialized = true;
        }

        /// <summary>
        /// Builds a new list on each call. Each element that others name as their base (Core,
        /// Mode1) is placed ahead of the elements that name it.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {

            
            List<ECUXMLParameterElement> all = new List<ECUXMLParameterElement>();
            ECUXMLParameterElement ee = null;
            // Built in sensors
            ee = new ECUXMLParameterElement { id = "KIAGroup", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // These elements send their rawcommand directly and set no langs. MIL and PMIL use the
            // same rawcommand and differ only in id and clazz.
            ee = new ECUXMLParameterElement { id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            ee = new ECUXMLParameterElement { id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "13FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            ee = new ECUXMLParameterElement { id = "PMIL", command = 0, mode = 0, clazz = "KWPPMILSensor", rawcommand = "13FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);

            // The elements after Core name it through basenameraw and each picks a replyoffset
            // into its reply. Those marked word sit two offsets before the next field (6→8, 10→12,
            // 12→14), while value fields step by one (8→9, 14→15, 15→16). For ThrottlePosition,
            // 255 × 0.392156 ≈ 100, so the factor stretches a single byte's range onto 0–100
            // percent.
            ee = new ECUXMLParameterElement { id = "Core", command = 0, mode = 0, rawcommand = "2151", replyoffset = 0, text_len = 0, command_length = -1, value = "0", scale = 0, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Rotary speed
            ee = new ECUXMLParameterElement { id = "RPM", command = 0, mode = 0, basenameraw = "Core", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Обороты ДВС(АКПП)", "Обороты ДВС с ЭБУ АКПП", null } }, }, replyoffset = 6, text_len = 0, command_length = -1, units = "rpm", word = " 0.25 ", scale = 0.25, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Vehicle speed
            ee = new ECUXMLParameterElement { id = "Speed", command = 0, mode = 0, basenameraw = "Core", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Скорость (АКПП)", "Скорость с ЭБУ АКПП", null } }, }, replyoffset = 8, text_len = 0, command_length = -1, units = "kph", value = " 1 ", scale = 1.0, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Throttle position
            ee = new ECUXMLParameterElement { id = "ThrottlePosition", command = 0, mode = 0, basenameraw = "Core", langs = new Dictionary<string, string[]> { { "ru", new string[] { "ДПДЗ (АКПП)", "Положение дросельной заслонки с ЭБУ АКПП", null } }, }, replyoffset = 9, text_len = 0, command_length = -1, units = "percent", value = " 0.392156 ", scale = 0.392156, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Input shaft speed (can be used to find turbine speed by using a proportional factor - gear value)
            ee = new ECUXMLParameterElement { id = "InputRPM", command = 0, mode = 0, basenameraw = "Core", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Вход. обороты", "Вход. обороты", null } }, }, replyoffset = 10, text_len = 0, command_length = -1, units = "rpm", word = " 0.25 ", scale = 0.25, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Output shaft speed
            ee = new ECUXMLParameterElement { id = "OutputRPM", command = 0, mode = 0, basenameraw = "Core", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Исход. обороты", "Исход. обороты", null } }, }, replyoffset = 12, text_len = 0, command_length = -1, units = "rpm", word = " 0.25 ", scale = 0.25, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Solenoid pressure
            ee = new ECUXMLParameterElement { id = "PressureSolenoid", command = 0, mode = 0, basenameraw = "Core", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Давление соленоида", "Давление соленоида", null } }, }, replyoffset = 14, text_len = 0, command_length = -1, units = "kg/cm2", value = " 0.1 ", scale = 0.1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Transmission oil temperature
            ee = new ECUXMLParameterElement { id = "ATFTemp", command = 0, mode = 0, basenameraw = "Core", langs = new Dictionary<string, string[]> { { "", new string[] { null, null, null } }, }, replyoffset = 15, text_len = 0, command_length = -1, units = "celsius", value = " 1 ", scale = 1, offset = -40, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Engaged gear position
            ee = new ECUXMLParameterElement { id = "GearPosition", command = 0, mode = 0, basenameraw = "Core", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Передача", "Индикатор включенной передачи", null } }, }, replyoffset = 16, text_len = 0, command_length = -1, value = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // Gear shift lever switch signal
            ee = new ECUXMLParameterElement { id = "AT_SelectorPosition", command = 0, mode = 0, basenameraw = "Core", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Выключатель рычага селектора", "Выключатель рычага селектора", null } }, }, replyoffset = 17, text_len = 0, command_length = -1, units = "", value = " 1 ", scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);
            // CC signal (3) 
            ee = new ECUXMLParameterElement { id = "Mode1", command = 0, mode = 0, basenameraw = "Core", langs = new Dictionary<string, string[]> { { "ru", new string[] { "Слово режима работы 1", null, null } }, }, replyoffset = 18, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = -1, bitwidth = -1 }; all.Add(ee);

            // Accel.position snsr 1
            ee = new ECUXMLParameterElement { id = "Mode1.1", command = 0, mode = 0, basename = "Mode1", langs = new Dictionary<string, string[]> { { "en", new string[] { "Accel.position snsr 1", null, null } }, { "ru", new string[] { "Педель аксел.", "1 датчик педали акселератора", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 1, bitwidth = -1 }; all.Add(ee);
            // Brake switch
            ee = new ECUXMLParameterElement { id = "Mode1.2", command = 0, mode = 0, basename = "Mode1", langs = new Dictionary<string, string[]> { { "en", new string[] { "Brake switch", null, null } }, { "ru", new string[] { "Стоп сигнал", "Выключатель стоп сигнала", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 2, bitwidth = -1 }; all.Add(ee);
            // 4L switch
            ee = new ECUXMLParameterElement { id = "Mode1.3", command = 0, mode = 0, basename = "Mode1", langs = new Dictionary<string, string[]> { { "en", new string[] { "4L switch", null, null } }, { "ru", new string[] { "Переключатель 4L", "Переключатель 4L", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 3, bitwidth = -1 }; all.Add(ee);
            // Snow lamp (only 2wd)
            ee = new ECUXMLParameterElement { id = "Mode1.6", command = 0, mode = 0, basename = "Mode1", langs = new Dictionary<string, string[]> { { "en", new string[] { "Snow lamp (only 2wd)", null, null } }, { "ru", new string[] { "Снег лампа", "Снег лампа (только 2wd)", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 6, bitwidth = -1 }; all.Add(ee);
            // O/D Off lamp status
            ee = new ECUXMLParameterElement { id = "Mode1.7", command = 0, mode = 0, basename = "Mode1", langs = new Dictionary<string, string[]> { { "en", new string[] { "O/D Off lamp status", null, null } }, { "ru", new string[] { "O/D Off lamp status", "O/D Off lamp status", null } }, }, replyoffset = 0, text_len = 0, command_length = -1, value = "1", scale = 1, offset = 0, bit = 7, bitwidth = -1 }; all.Add(ee);



            // The Mode1.x elements all use replyoffset 0 with basename Mode1 and differ by bit.
            // Only bits 1, 2, 3, 6 and 7 of Mode1 get sensors here.
            return all;
        }
    }
}
