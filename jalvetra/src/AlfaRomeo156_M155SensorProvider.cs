/*
 * Registers the sensors for one engine control unit. It loads the standard KWP2000 set from a
 * separate definition file, then adds a fixed list of parameter elements built in code. Activate
 * drives the whole process: it activates the KWP2000 provider against the same registry and adds
 * that provider's error count to this one. It then turns each element from GetAllParameterElements
 * into a sensor through the inherited CreateSensor, adds it and registers its localized names.
 * Most of the list pairs a raw request element, with an id starting with Core, with a derived
 * element that names it in basenamedata and computes a value from its reply through an eval
 * expression.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Provides its element definitions from code instead of parsing a file. It reuses sensor
    /// creation, the error counter and the Namespace and Description properties from
    /// BaseECUXMLSensorProvider.
    /// </summary>
    public class AlfaRomeo156_M155SensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public constant naming this provider in the same file-name form as the kwp2000.ecuxml
        /// definition that Activate loads.
        /// </summary>
        public const String NAME = "AlfaRomeo156_M155.ecuxml";

        /// <summary>
        /// Set only at the very end of Activate; while true, any further Activate call on this
        /// instance throws.
        /// </summary>
        private bool isInitialized = false;

        public AlfaRomeo156_M155SensorProvider() : base()
        {
            // Assigned after base() has run, so these values replace any that the base constructor
            // set.
            Namespace = "AlfaRomeo156_M155";
            // Maps a language code to a display string; an en entry and a ru entry are supplied.
            Description = new Dictionary<string, string>() { { "en", "Alfa Romeo 156 M1.5.5" }, { "ru", "Альфарометр Шумахера" } };
        }

	    /// <summary>
	    /// Добавляем в регистр на основе определённых полей
	    /// </summary>
	    /// <param name="registry">реестр</param>
        /// <exception cref="Exception">если происходит двойная инициализация</exception>
        public override void Activate(SensorRegistry registry)
        {
            // A repeat call throws a plain Exception before anything is loaded, so the registry is
            // not touched a second time.
            if (isInitialized)
                throw new Exception("Can't do double init");
            //базовый ECUXML - стандартный kwp2000
            ECUXMLSensorProvider kwp = new ECUXMLSensorProvider("../kwp2000.ecuxml");
            // The KWP2000 sensors go into the registry before any of this provider's own elements,
            // so they are already present when the loop below starts.
            kwp.Activate(registry);

            // Errors counted while loading the KWP2000 file are added to this provider's
            // ErrorCount, so the caller sees the total of both stages in one number.
            ErrorCount += kwp.ErrorCount;

            // The list is rebuilt on every call. Order matters because each element is turned into
            // a sensor and added before the next one is processed.
            List<ECUXMLParameterElement> elements = GetAllParameterElements();

            foreach (ECUXMLParameterElement elem in elements)
            {
                // The registry is passed in. A derived element's base, named in basenamedata, sits
                // directly before it in the list, so the base has already been added when the
                // derived element reaches this call.
                CoreSensor cs = CreateSensor(elem, registry);
                // A null result is not fatal: the element is logged and skipped, the loop goes on,
                // and ErrorCount is not increased for it.
                if (cs != null)
                {
                    registry.Add(cs);
                    // Each langs entry is keyed by a language code and holds a three-slot array.
                    // Many entries below use an empty key with all three slots null.
                    foreach (KeyValuePair<String, String[]> kvp in elem.langs)
                    {
                        // The slot order differs from the argument order: slot 2 is passed first,
                        // then slots 0 and 1. In every ru entry below, slot 0 holds a shorter or
                        // equal label, slot 1 the full one, and slot 2 is null.
                        registry.AddLocale(cs, kvp.Key, kvp.Value[2], kvp.Value[0], kvp.Value[1]);
                    }
                }
                else {
                    // Logged under the ECUXMLSensorProvider tag rather than this class's name,
                    // with the element id so the failing entry can be found.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + elem.id);
                }
            }
            // Reached only if nothing above threw; an exception partway through leaves the flag
            // false.
            isInitialized = true;
        }

        /// <summary>
        /// Builds the fixed definition list in the order Activate registers it. A raw element sets
        /// rawcommand, command_length 2 and value "2". The derived element after it sets
        /// basenamedata to that raw id, an eval expression, command_length -1 and usually units.
        /// Every element uses scale 1, offset 0, bit -1 and bitwidth -1.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() 
        {
            List<ECUXMLParameterElement> elements = new List<ECUXMLParameterElement>();

            // The first entry has no rawcommand, basenamedata or eval; its other fields match the
            // derived-element defaults.
            ECUXMLParameterElement FiatAlfaLancia = new ECUXMLParameterElement() { id = "FiatAlfaLancia", command = 0, mode = 0, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 };
            elements.Add(FiatAlfaLancia);

            ECUXMLParameterElement ClearDTC = new ECUXMLParameterElement() { id = "ClearDTC", command = 0, mode = 0, rawcommand = "14FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(ClearDTC);

            // The only entry that sets clazz. Like ClearDTC, it carries a rawcommand that no
            // derived element reads.
            ECUXMLParameterElement MIL = new ECUXMLParameterElement() { id = "MIL", command = 0, mode = 0, clazz = "KWPMILSensor", rawcommand = "1800FF00", replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(MIL);

            // Raw request with no langs; ECU_Odometer below reads its reply bytes.
            ECUXMLParameterElement Core2103 = new ECUXMLParameterElement() { id = "Core2103", command = 0, mode = 0, rawcommand = "2103", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(Core2103);
            // Combines three reply bytes into one 24-bit count, most significant byte first, then
            // scales it. Bytes 1, 0, 0 give 65536 * 0.2831 = 18553.2416 km; bytes 0, 1, 44 give
            // 300 * 0.2831 = 84.93 km.
            ECUXMLParameterElement ECU_Odometer = new ECUXMLParameterElement() { id = "ECU_Odometer", command = 0, mode = 0, basenamedata = "Core2103", eval = "(get(0)*65536+get(1)*256+get(2))*0.2831", langs=new System.Collections.Generic.Dictionary<string,string[]> { { "ru", new string[] { "Одометр (ЭБУ)", "Одометр (ЭБУ)", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "km", scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(ECU_Odometer);

            ECUXMLParameterElement Core210C = new ECUXMLParameterElement() { id = "Core210C", command = 0, mode = 0, rawcommand = "210C", replyoffset = 0, text_len = 0, command_length = 2, value = "2", scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(Core210C);
            // Same three-byte formula and 0.2831 factor as ECU_Odometer, applied to the Core210C
            // reply, so both readings come out in the same km scale.
            ECUXMLParameterElement OdometerAtLastRewrite = new ECUXMLParameterElement() { id = "OdometerAtLastRewrite", command = 0, mode = 0, basenamedata = "Core210C", eval = "(get(0)*65536+get(1)*256+get(2))*0.2831", langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Одометр при перезаписи ЭБУ", "Одометр при последней перезаписи", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "km", scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(OdometerAtLastRewrite);

	        ECUXMLParameterElement Core210A = new ECUXMLParameterElement() {id = "Core210A",command = 0,mode = 0,rawcommand = "210A",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core210A);
	        // A single byte times 40, with no units set: byte 150 yields 6000, and the top byte
	        // 255 yields 10200.
	        ECUXMLParameterElement MaxEngSpeed = new ECUXMLParameterElement() {id = "MaxEngSpeed",command = 0,mode = 0,basenamedata="Core210A",eval="get(0)*40",
                langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Макс. об.достигнутые", "Макс. обороты достигнутые", null } } }, replyoffset=0,text_len=0,command_length=-1,scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(MaxEngSpeed);

	        ECUXMLParameterElement Core210B = new ECUXMLParameterElement() {id = "Core210B",command = 0,mode = 0,rawcommand = "210B",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core210B);
            // The first reply byte, unscaled: a byte of 3 reads as 3.
            ECUXMLParameterElement NumberOfRewrites = new ECUXMLParameterElement() { id = "NumberOfRewrites", command = 0, mode = 0, basenamedata = "Core210B", eval = "get(0)", langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Кол-во перезаписи флеш", "Количество перезаписи флеш-ROM", null } } }, replyoffset = 0, text_len = 0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(NumberOfRewrites);

	        ECUXMLParameterElement Core2130 = new ECUXMLParameterElement() {id = "Core2130",command = 0,mode = 0,rawcommand = "2130",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2130);
	        // Uses get_word(0) rather than get(0); a value of 20 from it gives 800 rpm. The langs
	        // entry has an empty key and three null slots, so AddLocale receives null for all
	        // three names.
	        ECUXMLParameterElement RPM = new ECUXMLParameterElement() {id = "RPM",command = 0,mode = 0,basenamedata="Core2130",eval="get_word(0)*40",
	        	langs=new System.Collections.Generic.Dictionary<string,string[]>{{"",new string[3]},},
	        	replyoffset=0,text_len=0,command_length=-1,units="rpm",
	        	scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(RPM);

	        ECUXMLParameterElement Core2131 = new ECUXMLParameterElement() {id = "Core2131",command = 0,mode = 0,rawcommand = "2131",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2131);
	        // Scales the second reply byte, not the first. Byte 128 gives 128 * 0.625 - 30.4 =
	        // 49.6 celsius; byte 0 gives -30.4 and byte 255 gives 128.975.
	        ECUXMLParameterElement CoolantTemp = new ECUXMLParameterElement() {id = "CoolantTemp",command = 0,mode = 0,basenamedata="Core2131",eval="get(1)*0.625-30.4",
	        	langs=new System.Collections.Generic.Dictionary<string,string[]>{{"",new string[3]},},
	        	replyoffset=0,text_len=0,command_length=-1,units="celsius",
	        	scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(CoolantTemp);

	        ECUXMLParameterElement Core2132 = new ECUXMLParameterElement() {id = "Core2132",command = 0,mode = 0,rawcommand = "2132",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2132);
	        // Same byte and formula as CoolantTemp, applied to the Core2132 reply.
	        ECUXMLParameterElement IntakeAirTemp = new ECUXMLParameterElement() {id = "IntakeAirTemp",command = 0,mode = 0,basenamedata="Core2132",eval="get(1)*0.625-30.4",
	        	langs=new System.Collections.Generic.Dictionary<string,string[]>{{"",new string[3]},},
	        	replyoffset=0,text_len=0,command_length=-1,units="celsius",
	        	scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(IntakeAirTemp);

	        ECUXMLParameterElement Core2133 = new ECUXMLParameterElement() {id = "Core2133",command = 0,mode = 0,rawcommand = "2133",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2133);
            // A get_word(0) value of 500 gives 500 * 1.6 = 800 kgperhour.
            ECUXMLParameterElement IntakeMAF = new ECUXMLParameterElement() { id = "IntakeMAF", command = 0, mode = 0, basenamedata = "Core2133", eval = "get_word(0)*1.6", langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Кол-во воздуха на впуске", "Кол-во воздуха на впуске", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kgperhour", scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(IntakeMAF);

	        ECUXMLParameterElement Core213D = new ECUXMLParameterElement() {id = "Core213D",command = 0,mode = 0,rawcommand = "213D",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core213D);
	        // A value of 255 gives 255 * 0.0196 = 4.998 volts.
	        ECUXMLParameterElement MAF_Voltage = new ECUXMLParameterElement() {id = "MAF_Voltage",command = 0,mode = 0,basenamedata="Core213D",eval="get_word(0)*0.0196",
	        	langs=new System.Collections.Generic.Dictionary<string,string[]>{{"",new string[3]},},
	        	replyoffset=0,text_len=0,command_length=-1,units="volts",
	        	scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(MAF_Voltage);

	        ECUXMLParameterElement Core2167 = new ECUXMLParameterElement() {id = "Core2167",command = 0,mode = 0,rawcommand = "2167",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2167);
	        // Uses the same 0.2 factor and units as MAFCalc below; a value of 1000 gives 200
	        // kgperhour.
	        ECUXMLParameterElement MAF = new ECUXMLParameterElement() {id = "MAF",command = 0,mode = 0,basenamedata="Core2167",eval="get_word(0)*0.2",
	        	langs=new System.Collections.Generic.Dictionary<string,string[]>{{"",new string[3]},},
	        	replyoffset=0,text_len=0,command_length=-1,units="kgperhour",
	        	scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(MAF);

	        ECUXMLParameterElement Core2168 = new ECUXMLParameterElement() {id = "Core2168",command = 0,mode = 0,rawcommand = "2168",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2168);
            ECUXMLParameterElement MAFCalc = new ECUXMLParameterElement() { id = "MAFCalc", command = 0, mode = 0, basenamedata = "Core2168", eval = "get_word(0)*0.2", langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Расчетный расход воздуха", "Расчетный расход воздуха", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "kgperhour", scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(MAFCalc);

	        ECUXMLParameterElement Core2134 = new ECUXMLParameterElement() {id = "Core2134",command = 0,mode = 0,rawcommand = "2134",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2134);
	        // Negative slope, so larger raw values give smaller angles. A value of 100 gives 100 *
	        // (-0.75) + 78 = 3 degrees, 0 gives 78, 104 gives 0, and anything above 104 comes out
	        // negative.
	        ECUXMLParameterElement TimingAdvance = new ECUXMLParameterElement() {id = "TimingAdvance",command = 0,mode = 0,basenamedata="Core2134",eval="(get_word(0))*(-0.75)+78",
	        	langs=new System.Collections.Generic.Dictionary<string,string[]>{{"",new string[3]},},
	        	replyoffset=0,text_len=0,command_length=-1,units="degree",
	        	scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(TimingAdvance);

	        ECUXMLParameterElement Core2135 = new ECUXMLParameterElement() {id = "Core2135",command = 0,mode = 0,rawcommand = "2135",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2135);
	        // A value of 1000 gives 1000 * 0.001519 = 1.519 ms.
	        ECUXMLParameterElement InjectorPulseWidth = new ECUXMLParameterElement() {id = "InjectorPulseWidth",command = 0,mode = 0,basenamedata="Core2135",eval="get_word(0)*0.001519",
	        	langs=new System.Collections.Generic.Dictionary<string,string[]>{{"",new string[3]},},
	        	replyoffset=0,text_len=0,command_length=-1,units="ms",
	        	scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(InjectorPulseWidth);

	        ECUXMLParameterElement Core2149 = new ECUXMLParameterElement() {id = "Core2149",command = 0,mode = 0,rawcommand = "2149",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2149);
            ECUXMLParameterElement InjectorPulseCorrection = new ECUXMLParameterElement() { id = "InjectorPulseCorrection", command = 0, mode = 0, basenamedata = "Core2149", eval = "get_word(0)/100", langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Кор. впрыска", "Коррекции времени впрыска", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "ms", scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(InjectorPulseCorrection);

	        ECUXMLParameterElement Core2137 = new ECUXMLParameterElement() {id = "Core2137",command = 0,mode = 0,rawcommand = "2137",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2137);
            // Shares the 0.469 factor with ThrottlePositionAbsolute but reads a different request;
            // a value of 200 gives 93.8 percent.
            ECUXMLParameterElement ThrottlePosition = new ECUXMLParameterElement() { id = "ThrottlePosition", command = 0, mode = 0, basenamedata = "Core2137", eval = "get_word(0)*0.469", langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Относ. пол. дроселя", "Относительное положение дроселя", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(ThrottlePosition);

	        ECUXMLParameterElement Core2166 = new ECUXMLParameterElement() {id = "Core2166",command = 0,mode = 0,rawcommand = "2166",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2166);
            ECUXMLParameterElement ThrottlePositionAbsolute = new ECUXMLParameterElement() { id = "ThrottlePositionAbsolute", command = 0, mode = 0, basenamedata = "Core2166", eval = "get_word(0)*0.469", langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Абсол. пол. дроселя", "Абсолютное положение дроселя", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(ThrottlePositionAbsolute);

	        ECUXMLParameterElement Core2139 = new ECUXMLParameterElement() {id = "Core2139",command = 0,mode = 0,rawcommand = "2139",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1};
	        elements.Add(Core2139);
	        // A value of 400 gives 400 * 0.05 = 20.
	        ECUXMLParameterElement EngineLoad = new ECUXMLParameterElement() {id = "EngineLoad",command = 0,mode = 0,basenamedata="Core2139",eval="get_word(0)*0.05",
	        	langs=new System.Collections.Generic.Dictionary<string,string[]>{{"",new string[3]},},
	        	replyoffset=0,text_len=0,command_length=-1,units="ms",
	        	scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(EngineLoad);

	        ECUXMLParameterElement Core213F = new ECUXMLParameterElement() {id = "Core213F",command = 0,mode = 0,rawcommand = "213F",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1};
	        elements.Add(Core213F);
	        // The get_word(0) value is passed through unscaled, so it is used as the kph figure
	        // directly.
	        ECUXMLParameterElement Speed = new ECUXMLParameterElement() {id = "Speed",command = 0,mode = 0,basenamedata="Core213F",eval="get_word(0)",
	        	langs=new System.Collections.Generic.Dictionary<string,string[]>{{"",new string[3]},},
	        	replyoffset=0,text_len=0,command_length=-1,units="kph",
	        	scale=1,offset=0,bit=-1,bitwidth=-1};
	        elements.Add(Speed);

	        ECUXMLParameterElement Core2141 = new ECUXMLParameterElement() {id = "Core2141",command = 0,mode = 0,rawcommand = "2141",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2141);
	        // The offset is subtracted after scaling. A value of 100 gives 0.49 - 0.26659 =
	        // 0.22341 volts; 54 gives about -0.002, so any value of 54 or less reads negative.
	        ECUXMLParameterElement Oxygen_b1s1 = new ECUXMLParameterElement() {id = "Oxygen_b1s1",command = 0,mode = 0,basenamedata="Core2141",eval="get_word(0)*0.0049-0.26659",
	        	langs=new System.Collections.Generic.Dictionary<string,string[]>{{"",new string[3]},},
	        	replyoffset=0,text_len=0,command_length=-1,units="volts",
	        	scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Oxygen_b1s1);

	        ECUXMLParameterElement Core2145 = new ECUXMLParameterElement() {id = "Core2145",command = 0,mode = 0,rawcommand = "2145",
	        	replyoffset=0,text_len=0,command_length=2,value="2",scale=1,offset=0,bit=-1,bitwidth=-1,};
	        elements.Add(Core2145);
            // A value of 85 gives 850 rpm.
            ECUXMLParameterElement JRPMSxx = new ECUXMLParameterElement() { id = "JRPMSxx", command = 0, mode = 0, basenamedata = "Core2145", eval = "get_word(0)*10", langs = new System.Collections.Generic.Dictionary<string, string[]> { { "ru", new string[] { "Жел. RPM ХХ", "Желаемые обороты двигателя на холостом ходу", null } } }, replyoffset = 0, text_len = 0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1, };
	        elements.Add(JRPMSxx);

	        // A fresh list is returned on every call; nothing is cached on the instance.
	        return elements;
        }
    }
}
