/*
 * Builds a fixed, built-in list of engine parameters and registers each one as a sensor. The
 * constructor sets the namespace, both headers (each "7E0") and a description in two languages.
 * Activate gets the element list from GetAllParameterElements, turns each element into a sensor
 * through the inherited CreateSensor, adds it to the registry and then registers its localized
 * names. Three elements carry a raw request string of their own, VAZGroup has neither a request
 * nor a formula, and every other element names Core220001 in basenamedata and gives an eval
 * formula over that element's data. Activate is allowed to run only once per instance.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.App;
using Android.Hardware.Usb;
using jalvetra.Communication;

namespace jalvetra
{
    // Provides an inbuilt ECUXML sensor set.
    public class vaz_M86CanSensorProvider : BaseECUXMLSensorProvider
    {
        public const string NAME = "vaz-M86Can.ecuxml";
        /// <summary>
        /// Guards Activate against a second run on the same instance; it becomes true only once the
        /// whole element loop has finished.
        /// </summary>
        private bool isInitialized = false;

        /// <summary>
        /// Sets only descriptive and addressing properties; no elements are built here, because
        /// that happens in Activate.
        /// </summary>
        public vaz_M86CanSensorProvider() : base()
        {
            this.Namespace = "VAZ_M86CAN";
            // Both the standard and the OBD2 header get the same value, so either one addresses
            // the same target.
            this.StandardHeader = "7E0";
            this.OBD2Header = "7E0";
            // Keyed by language code, with one English and one Russian entry.
            this.Description = new Dictionary<string, string>
            {
                { "en", "VAZ M86Can" },
                { "ru", "Ваз 21083i M86 CAN" }
            };
        }

        /// <summary>
        /// Turns every element from GetAllParameterElements into a sensor and registers it, in list
        /// order, so Core220001 reaches the registry before the elements that name it in
        /// basenamedata.
        /// </summary>
        public override void Activate(SensorRegistry registry)
        {
            // A second call throws before anything is added. The flag is set only after the loop,
            // so an exception thrown part way through leaves it false.
            if (isInitialized) throw new Exception("Can't do double init");

            // A fresh list is built on each call, so elements are never shared between instances.
            List<ECUXMLParameterElement> parameterElements = GetAllParameterElements();
            foreach (ECUXMLParameterElement pe in parameterElements)
            {
                // The inherited CreateSensor decides how an element becomes a sensor; a null
                // result is only logged, and the loop continues with the next element.
                CoreSensor sensor = CreateSensor(pe, registry);
                if (sensor != null)
                {
                    registry.Add(sensor);

                    // Add localized names.
                    foreach (KeyValuePair<string, string[]> pair in pe.langs)
                    {
                        // The array's third entry is passed before its first two. Every array in
                        // this class has null as its third entry, and the entries keyed by "" hold
                        // nulls in all three places.
                        registry.AddLocale(sensor, pair.Key, pair.Value[2], pair.Value[0], pair.Value[1]);
                    }

                }
                else
                {
                    // Logs the element id so the element that produced no sensor can be found;
                    // nothing is added to the registry for it.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + pe.id);
                }
            }

            // Reached only when no exception has escaped the loop; sensors for which CreateSensor
            // returned null do not stop this.
            this.isInitialized = true;
        }

        /// <summary>
        /// Every element shares command 0, mode 0, replyoffset 0, text_len 0, scale 1, offset 0,
        /// bit -1 and bitwidth -1; all scaling comes from the eval strings. command_length is -1
        /// everywhere except Core220001.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements()
        {
            List<ECUXMLParameterElement> result = new List<ECUXMLParameterElement>();

            // One variable is reused, but each assignment creates a new object, so the list holds
            // a separate instance per entry.
            ECUXMLParameterElement element;

            // Sends its own raw request string and has no eval, langs or units.
            element = new ECUXMLParameterElement()
            {
                id = "ClearDTC",
                command = 0,
                mode = 0,
                rawcommand = ("14FFFFFF"),
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // The only element that sets clazz, alongside its own raw request string.
            element = new ECUXMLParameterElement()
            {
                id = "MIL",
                command = 0,
                mode = 0,
                clazz="SY4MILSensor",
                rawcommand = ("1902AF"),
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Has no rawcommand, basenamedata or eval; only the shared defaults are set.
            element = new ECUXMLParameterElement()
            {
                id = "VAZGroup",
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
            result.Add(element);

            // The base that every later element names in basenamedata. It is the only element with
            // command_length 3 and a value ("3"), and it is listed before all the elements that
            // depend on it.
            element = new ECUXMLParameterElement()
            {
                id = "Core220001",
                command = 0,
                mode = 0,
                rawcommand = ("220001"),
                replyoffset = 0,
                text_len = 0,
                command_length = 3,
                value = "3",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);


            // Passes get(0) through unchanged, so a value of 3 yields 3. The Russian name has no
            // units.
            element = new ECUXMLParameterElement()
            {
                id = "SumErrors",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(0)"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Количество ошибок", "Количество ошибок",null } },

                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Divides get(1) by ten, so a value of 142 gives 14.2 volts. The "" entry holds only
            // nulls.
            element = new ECUXMLParameterElement()
            {
                id = "ControlModuleVoltage",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(1)/10"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Applies get_word(2)*0.75-48, so 180 gives 135-48 = 87 celsius, and 64 gives exactly
            // 0.
            element = new ECUXMLParameterElement()
            {
                id = "CoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get_word(2)*0.75-48"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Applies get_word(4)/4, so 3200 gives 800 rpm.
            element = new ECUXMLParameterElement()
            {
                id = "RPM",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get_word(4)/4"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Applies get(6)*1.25, so 48 gives 60 kph.
            element = new ECUXMLParameterElement()
            {
                id = "Speed",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(6)*1.25"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kph",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // to_signed is applied before scaling, so a value of 20 from it gives 15 degrees and
            // -8 gives -6.
            element = new ECUXMLParameterElement()
            {
                id = "TimingAdvance",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("to_signed(get(7))*0.75"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Applies get_word(8)*0.00634, so 500 gives 3.17 ms.
            element = new ECUXMLParameterElement()
            {
                id = "InjectorPulseWidth",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get_word(8)*0.00634"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "ms",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);



            // The factor 0.02441406 makes 4096 come out at about 100 and 2048 at about 50 percent;
            // the factor is rounded, so 4096 gives 99.99999 rather than exactly 100.
            element = new ECUXMLParameterElement()
            {
                id = "ThrottlePosition",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get_word(10)*0.02441406"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "%",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Applies get_word(12)*0.0015259, so 65535 gives about 100 and 32768 gives about 50
            // percent.
            element = new ECUXMLParameterElement()
            {
                id = "PedalPosition",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get_word(12)*0.0015259"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "%",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Applies get_word(14)*0.0234375, so 1024 gives exactly 24.
            element = new ECUXMLParameterElement()
            {
                id = "AirCycle",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get_word(14)*0.0234375"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Цикловое наполнение воздухом", "Цикловое наполнение воздухом",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "%",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Adds 0.5 after scaling get(18) by 1/256, so 128 gives 0.5+0.5 = 1.0, 0 gives 0.5 and
            // 255 gives about 1.496. No units are set.
            element = new ECUXMLParameterElement()
            {
                id = "Lambda",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(18)*0.00390625+0.5"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Заданное значение коэфф лямбда", "Заданное значение коэффициента лямбда",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);



            // Applies get(19)*0.00502, so 100 gives 0.502 volts.
            element = new ECUXMLParameterElement()
            {
                id = "Oxygen_b1s1",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(19)*0.00502"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Applies get(20)*0.01, so 150 gives 1.5 sec.
            element = new ECUXMLParameterElement()
            {
                id = "Oxygen_b1s1_period",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(20)*0.01"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "sec",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Uses the same factor as Oxygen_b1s1 but reads get(21), so 200 gives 1.004 volts.
            element = new ECUXMLParameterElement()
            {
                id = "Oxygen_b1s2",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(21)*0.00502"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "volts",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Applies get_word(22)*0.0000305176, so 32768 gives about 1.0 and 16384 about 0.5. No
            // units are set.
            element = new ECUXMLParameterElement()
            {
                id = "InjectorPulseCorrection",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get_word(22)*0.0000305176"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Коэф.кор. впрыска", "Коэффициент коррекции времени впрыска",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

            // Applies get(24)*0.015625 (1/64), so 64 gives 1.0 and 96 gives 1.5.
            element = new ECUXMLParameterElement()
            {
                id = "AltitudeCorrection",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(24)*0.015625"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Фактор выс. кор.", "Фактор высотной коррекции",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);

                        // Reads get_word(25) through to_signed_word before scaling by 0.0004, so a
                        // signed 1000 gives 0.4 kg and -500 gives -0.2.
                        element = new ECUXMLParameterElement()
            {
                id = "AltitudeCorrection",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("to_signed_word(get_word(25))*0.0004"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Адап отклон расхода воздуха во впуск кол", "Адаптированное отклонение расхода воздуха во впускном коллекторе мимо дросселя",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kg",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
            // Uses the same factor as InjectorPulseCorrection, but on get_word(27) and with units
            // "%"; 32768 gives about 1.0.
            element = new ECUXMLParameterElement()
            {
                id = "MultiCorrection",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get_word(27)*0.0000305176"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Мультиплик кор", "Мультипликативная составляющая коррекции смеси самообучением",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "%",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
            // Applies get(30)*0.00390625 (1/256), so 255 gives about 0.996 and 128 gives 0.5.
            element = new ECUXMLParameterElement()
            {
                id = "AgingFactorCatalyst",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(30)*0.00390625"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Фактор старения нейтрализатора", "Фактор старения нейтрализатора",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
                        // Applies get_word(31)*0.00215, so 1000 gives 2.15 with units "lphour".
                        element = new ECUXMLParameterElement()
            {
                id = "LitersPerHour",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get_word(31)*0.00215"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "lphour",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
            // Uses the same -48 offset and 0.75 step as CoolantTemp, but through get(33) instead
            // of get_word, so 100 gives 75-48 = 27 celsius.
            element = new ECUXMLParameterElement()
            {
                id = "IntakeAirTemp",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(33)*0.75-48"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
            // Applies get(34)*0.001526, so 200 gives 0.3052 with units "percent".
            element = new ECUXMLParameterElement()
            {
                id = "CoefficientCanisterBleed",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(34)*0.001526"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Коэф продувки адсорбера", "Коэффициент продувки адсорбера",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
                        // The factor 0.00006103515625 equals 1/16384, so a signed 16384 gives 1.0
                        // and -8192 gives -0.5.
                        element = new ECUXMLParameterElement()
            {
                id = "ConcentrationOfAdsorber",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("to_signed_word(get_word(36))*0.00006103515625"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Концентрация топлива в адсорбере", "Концентрация топлива в адсорбере",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
                        // Passes get(38) through to_signed and then scales it by 0.75, so -4 gives
                        // -3 degrees.
                        element = new ECUXMLParameterElement()
            {
                id = "DetUOZ",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("to_signed(get(38))*0.75"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "УОЗ при детонации", "Величина отскока УОЗ при детонации (°П.К.В)",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "degree",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
                        // Multiplies get(39) by ten, so 85 gives 850 rpm.
                        element = new ECUXMLParameterElement()
            {
                id = "JRPMSxx",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(39)*10"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Жел. RPM ХХ", "Желаемые обороты двигателя на холостом ходу",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "rpm",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
                        // Passes get_word(40) through to_signed_word and scales it by 0.0030519,
                        // so 1000 gives 3.0519 percent and -1000 gives -3.0519.
                        element = new ECUXMLParameterElement()
            {
                id = "DifTorqueAdapted",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("to_signed_word(get_word(40))*0.0030519"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Разница крутящего момента от адаптированного крутящего момента", "Разница крутящего момента от адаптированного крутящего момента",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
                        // Applies get_word(42)*0.1, so 35 gives 3.5 with units "kgperhour".
                        element = new ECUXMLParameterElement()
            {
                id = "AirLeakageThrottle",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get_word(42)*0.1"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Нормальная утечка воздуха через дроссель", "Нормальная утечка воздуха через дроссель",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kgperhour",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
                        // Shares the signed-word form and the 0.0030519 factor with
                        // DifTorqueAdapted, reading get_word(44), so -200 gives -0.61038 percent.
                        element = new ECUXMLParameterElement()
            {
                id = "RegulationXXI",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("to_signed_word(get_word(44))*0.0030519"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Потребность в моменте для регулирования ХХ: I-часть", "Потребность в моменте для регулирования ХХ: I-часть",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
                        // The same form read from get_word(46), so 500 gives 1.52595 percent.
                        element = new ECUXMLParameterElement()
            {
                id = "RegulationXXPD",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("to_signed_word(get_word(46))*0.0030519"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "Потребность в моменте для регулирования ХХ: PD-часть", "Потребность в моменте для регулирования ХХ: PD-часть",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "percent",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
        // Uses the CoolantTemp formula on get(48), so 64 gives 0 celsius and 180 gives 87.
        element = new ECUXMLParameterElement()
            {
                id = "IntakeCoolantTemp",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get(48)*0.75-48"),
                langs = new Dictionary<string, string[]>
                    {
                        { "ru", new string[] { "ТОЖ при пуске", "Температура охлаждающей жидкости при пуске",null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "celsius",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
            // Applies get_word(62)*0.00625, so 16000 gives 100 kPa. It has the highest offset in
            // the list.
            element = new ECUXMLParameterElement()
            {
                id = "IntakeManifoldPressure",
                command = 0,
                mode = 0,
                basenamedata = ("Core220001"),
                eval = ("get_word(62)*0.00625"),
                langs = new Dictionary<string, string[]>
                    {
                        { "", new string[] { null, null,null } },
                    },
                replyoffset = 0,
                text_len = 0,
                command_length = -1,
                units = "kPa",
                scale = 1,
                offset = 0,
                bit = -1,
                bitwidth = -1
            };
            result.Add(element);
            // The caller receives the elements in the order they were added, which is the order in
            // which Activate registers them.
            return result;
        }
    }
}
