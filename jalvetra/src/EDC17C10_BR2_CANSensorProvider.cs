/*
 * Registers a fixed set of diagnostic sensors for one engine control unit with a SensorRegistry.
 * GetAllParameterElements builds the list of ECUXMLParameterElement descriptions in code. Request
 * elements carry a raw command string. Derived elements point at a request element through
 * basenamedata, or at another sensor through basename, and get their value from an eval
 * expression, a reply offset with a text length, or a bit index. Activate walks that list once and
 * turns each element into a sensor through the inherited CreateSensor. It adds each sensor to the
 * registry with its per-language labels and logs every element that produced no sensor. The
 * isInitialized flag makes a second Activate on the same instance throw.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
    /// <summary>
    /// Sensor provider whose whole parameter table is written out in GetAllParameterElements. The
    /// base class supplies CreateSensor and the Namespace and Description members that the
    /// constructor fills in.
    /// </summary>
    public class EDC17C10_BR2_CANSensorProvider : BaseECUXMLSensorProvider
    {
        /// <summary>
        /// Public name constant. It is the Namespace text set in the constructor with ".ecuxml"
        /// appended.
        /// </summary>
        public const string NAME = "EDC17C10_BR2_CAN.ecuxml";

        /// <summary>
        /// Guards Activate against a second run. It stays false until a full pass over the element
        /// list has finished, then stays true for the life of the instance, since nothing in this
        /// class sets it back.
        /// </summary>
        private bool isInitialized = false;

        public EDC17C10_BR2_CANSensorProvider() {
            // Same text as NAME without its ".ecuxml" suffix.
            Namespace = "EDC17C10_BR2_CAN";
            // Provider description keyed by language code: an "en" entry with the vehicle text and
            // a "ru" entry.
            Description = new Dictionary<string, string>{
                { "en", "Peugeot (EDC17C10_BR2) Partner B9" },
                { "ru", "" }
            };
        }
        
        // called one time
        public override void Activate(SensorRegistry registry)
        {
            // Checked before anything is registered, so a repeated call throws a plain Exception
            // without adding any sensor a second time.
            if (isInitialized)
                throw new Exception("Can't do double init");

            // The list is rebuilt on every call, so each Activate works on fresh element objects
            // and never on ones an earlier call handed to CreateSensor.
            List<ECUXMLParameterElement> list = GetAllParameterElements();
            foreach (ECUXMLParameterElement tmpParam in list)
            {
                // CreateSensor comes from the base class and also receives the registry. Elements
                // are processed in list order, so each request element is already added to the
                // registry by the time the derived elements that name it come up.
                CoreSensor sensor = CreateSensor(tmpParam, registry);
                if (sensor != null) {
                    // The sensor is added before any of its labels, so AddLocale is only ever
                    // called for a sensor already in the registry.
                    registry.Add(sensor);
                    foreach (KeyValuePair<string, string[]> entry2 in tmpParam.langs)
                    {
                        // The inline comments on the langs dictionaries give the array as {name,
                        // shortname, title}, so this passes the third, first and second entries in
                        // that order. For a "ru" entry below, where only the first slot is filled,
                        // the call receives null, the Russian text, then null.
                        registry.AddLocale(sensor, entry2.Key, entry2.Value[2], entry2.Value[0], entry2.Value[1]);
                    }
                }
                else
                {
                    // A missing sensor is logged with the element id and skipped. The loop goes
                    // on, so one bad element does not stop the others from registering.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + tmpParam.id);
                }
            }


            // Set only after every element has been processed. If CreateSensor, Add or AddLocale
            // throws partway through, the flag is still false when the exception leaves this
            // method.
            isInitialized = true;
        }

        /// <summary>
        /// Returns a new list in a fixed order. Every element gets command 0x00, mode 0x00, scale
        /// 1, offset 0 and bitwidth -1. Elements differ in id, rawcommand, basename, basenamedata,
        /// eval, reply window, bit, value, units and labels.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() 
        {
                // List order is the order Activate registers sensors in. Each request element is
                // placed ahead of the derived elements that reference it.
                List<ECUXMLParameterElement> ar = new List<ECUXMLParameterElement>();
        // One variable is reused for every element, but a new instance is assigned to it before
        // each block of field assignments. Without that, every later block would overwrite the
        // object already added to the list.
        ECUXMLParameterElement tmpParam = new ECUXMLParameterElement();
            // First element. It sets no rawcommand, basename, basenamedata, eval, langs or units,
            // only the common numeric fields. Activate still passes it to CreateSensor like every
            // other element.
            tmpParam.id="Peugeot";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            // A command_length of -1 appears on every element except the six whose id starts with
            // "Core", which use 2.
            tmpParam.command_length=-1;
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            // A bit of -1 appears on every element except Duration_of_last_regeneration, which
            // uses 2.
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            // Request element with the three-byte raw command "14FF00" and command_length -1.
            // Unlike the "Core" request elements, it sets no value and no other element refers to
            // its id.
            tmpParam.id="ClearDTC";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            // The command is stored as hex text, two characters per byte, exactly as it is to be
            // sent.
            tmpParam.rawcommand="14FF00";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            // Second element with its own raw command, "17FF00". It is the only element in the
            // list that names a sensor class.
            tmpParam.id="MIL";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            // clazz carries a class name as text. Every other element leaves it unset, so only
            // this one asks CreateSensor for a named sensor type.
            tmpParam.clazz="KWPMILSensor";
            
            
            tmpParam.rawcommand="17FF00";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            // Request element whose id is "Core" followed by its raw command text. Thirteen
            // derived elements name it through basenamedata: RPM, both fuel pressures,
            // CycleConsumption, four InjPulseCorr, FuelTemp and four InjectorPulseWidth.
            tmpParam.id="Core21C98001";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            // Four-byte request written as eight hex characters. The derived elements below read
            // their values out of the reply to this request.
            tmpParam.rawcommand="21C98001";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            // command_length 2 and value "2" are set together on all six "Core" request elements
            // and on none of the derived ones.
            tmpParam.command_length=2;
            
            
            tmpParam.value="2";
            
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
            
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="RPM";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            // basenamedata ties this element to the request element with that exact id. Renaming a
            // "Core" id means changing every basenamedata that names it.
            tmpParam.basenamedata="Core21C98001";
            
            // Reads a word at position 0 of the base reply and scales it by one eighth. A raw word
            // of 6400 gives 6400 * 0.125 = 800 rpm.
            tmpParam.eval="get_word(0)*0.125";
            
            // Only the empty-key entry is given, holding three nulls, so Activate's one AddLocale
            // call for this sensor passes null for title, name and short name.
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            // Units are plain text labels. The same quantity is spelled differently across
            // elements, for example "Bar" here and "bar" for air-conditioning pressure.
            tmpParam.units = "rpm";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="FuelPressureInstr";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21C98001";
            
            // Raw word at position 10 with no scaling, in Bar. It pairs with FuelPressure, which
            // reads the next word at 12.
            tmpParam.eval="get_word(10)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Давл. топлива (жел.)",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "Bar";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="FuelPressure";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21C98001";
            
            // Raw word at position 12, right after FuelPressureInstr's word at 10. The two Russian
            // labels differ only in their parenthesised suffix.
            tmpParam.eval="get_word(12)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Давл. топлива (тек.)",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "Bar";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="CycleConsumption";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21C98001";
            
            // Word at 14 scaled by 0.1. A raw 235 gives 23.5 mgpc.
            tmpParam.eval="get_word(14)*0.1";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "mgpc";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="InjPulseCorr1";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21C98001";
            
            // Word at 16 scaled by 0.1 and shifted by 50. A raw 520 gives 52 - 50 = 2, a raw 500
            // gives 0, and anything below 500 gives a negative correction.
            tmpParam.eval="get_word(16)*0.1-50";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Кор.впрыска Ц1",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "mgpc";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="InjPulseCorr2";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21C98001";
            
            // Same formula as cylinder 1 on the next word, 18. The four correction words sit at
            // 16, 18, 20 and 22, two positions apart.
            tmpParam.eval="get_word(18)*0.1-50";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Кор.впрыска Ц2",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "mgpc";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="InjPulseCorr3";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21C98001";
            
            // Third correction word at 20. A raw 480 gives 48 - 50 = -2 mgpc.
            tmpParam.eval="get_word(20)*0.1-50";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Кор.впрыска Ц3",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "mgpc";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="InjPulseCorr4";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21C98001";
            
            // Fourth correction word at 22, the last of the 16-to-22 run. A raw 550 gives 55 - 50
            // = 5 mgpc.
            tmpParam.eval="get_word(22)*0.1-50";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Кор.впрыска Ц4",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "mgpc";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="FuelTemp";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21C98001";
            
            // get reads a single position (28) rather than a word. Subtracting 50 means a raw 140
            // gives 90 celsius, and a raw 0 gives -50, the lowest value the expression can give if
            // get yields 0 or more.
            tmpParam.eval="get(28)-50";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "celsius";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="InjectorPulseWidth";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21C98001";
            
            // Word at 32 divided by 100, in milliseconds. A raw 300 gives 3 ms. The four
            // pulse-width words sit at 32, 34, 36 and 38.
            tmpParam.eval="get_word(32)/100";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Имп.форс.Ц1",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "ms";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="InjectorPulseWidth2";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21C98001";
            
            // Cylinder 2 pulse width from the word at 34, with the same divide-by-100 as cylinder
            // 1. A raw 250 gives 2.5 ms.
            tmpParam.eval="get_word(34)/100";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Имп.форс.Ц2",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "ms";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="InjectorPulseWidth3";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21C98001";
            
            // Cylinder 3 pulse width from the word at 36. A raw 150 gives 1.5 ms.
            tmpParam.eval="get_word(36)/100";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Имп.форс.Ц3",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "ms";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="InjectorPulseWidth4";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21C98001";
            
            // Cylinder 4 pulse width from the word at 38, the last value this element set takes
            // from Core21C98001.
            tmpParam.eval="get_word(38)/100";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Имп.форс.Ц4",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "ms";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            // Request element with the two-byte raw command "21DF". The four ID_inj elements below
            // name it through both basenameraw and basenamedata.
            tmpParam.id="Core21DF";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.rawcommand="21DF";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            // This request carries command_length 2 and value "2" like the four-byte ones, so the
            // command_length pattern does not follow the length of the raw command text.
            tmpParam.command_length=2;
            
            
            tmpParam.value="2";
            
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
            
        
            tmpParam = new ECUXMLParameterElement();
            // Text-style element for injector 1. It has no eval and takes its value from a fixed
            // window of the Core21DF reply.
            tmpParam.id="ID_inj_1";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            // Only the four ID_inj elements set basenameraw. Each sets it to the same id as
            // basenamedata.
            tmpParam.basenameraw="Core21DF";
            
            
            tmpParam.basenamedata="Core21DF";
            
            
            // is_dump is true on the four ID_inj elements and on no other element in the list.
            tmpParam.is_dump=true;
            
            // Only a "ru" label is given here, without the empty-key entry the numeric sensors
            // have, so Activate makes a single AddLocale call for this sensor.
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "ru", new string[]{"ID форс.1",null,null } }
            };
            // Window of length 5 starting at 6. The next injector starts at 14, so the four
            // windows (6, 14, 22, 30) are 8 apart and do not overlap.
            tmpParam.replyoffset=6;
            
            tmpParam.text_len=5;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="ID_inj_2";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenameraw="Core21DF";
            
            
            tmpParam.basenamedata="Core21DF";
            
            
            tmpParam.is_dump=true;
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "ru", new string[]{"ID форс.2",null,null } }
            };
            // Injector 2 window: starts at 14, length 5, ending before injector 3's window at 22.
            tmpParam.replyoffset=14;
            
            tmpParam.text_len=5;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="ID_inj_3";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenameraw="Core21DF";
            
            
            tmpParam.basenamedata="Core21DF";
            
            
            tmpParam.is_dump=true;
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "ru", new string[]{"ID форс.3",null,null } }
            };
            // Injector 3 window: starts at 22, length 5, ending before injector 4's window at 30.
            tmpParam.replyoffset=22;
            
            tmpParam.text_len=5;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="ID_inj_4";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenameraw="Core21DF";
            
            
            tmpParam.basenamedata="Core21DF";
            
            
            tmpParam.is_dump=true;
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "ru", new string[]{"ID форс.4",null,null } }
            };
            // Injector 4 window: starts at 30, length 5, the last one read from the Core21DF
            // reply.
            tmpParam.replyoffset=30;
            
            tmpParam.text_len=5;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            // Request element for the Speed and ShiftPositionECU values. ShiftPositionECU in turn
            // feeds five more elements through basename.
            tmpParam.id="Core21CC8001";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.rawcommand="21CC8001";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=2;
            
            
            tmpParam.value="2";
            
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
            
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="Speed";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CC8001";
            
            // Single position 2 of the reply taken as is. A raw 90 reads as 90 kph.
            tmpParam.eval="get(2)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "kph";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="ShiftPositionECU";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CC8001";
            
            // Raw position 9 with no units and no scaling. Five later elements build on this
            // sensor by id through basename instead of reading the reply themselves.
            tmpParam.eval="get(9)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="AT_N";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            // basename, unlike basenamedata, names another sensor rather than a request element.
            // In the eval below, Sensor_Value stands for the value of the ShiftPositionECU sensor.
            tmpParam.basename="ShiftPositionECU";
            
            // Tests the base value against 128. This element sets no langs and no units. AT_D,
            // AT_R and AT_P below repeat the pattern with 136, 137 and 138.
            tmpParam.eval="Sensor_Value = 128 ";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="AT_D";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basename="ShiftPositionECU";
            
            // Same test as AT_N against 136, the value at which ShiftPosition below switches to 0.
            tmpParam.eval="Sensor_Value = 136 ";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="AT_R";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basename="ShiftPositionECU";
            
            // Same test against 137.
            tmpParam.eval="Sensor_Value = 137 ";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="AT_P";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basename="ShiftPositionECU";
            
            // Same test against 138, the last of the four codes.
            tmpParam.eval="Sensor_Value = 138 ";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="ShiftPosition";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basename="ShiftPositionECU";
            
            // For base values below 136 the result is the value minus 128, so 131 gives 3, and 128
            // itself gives 0. For 136 and above the result is 0, so a 0 here cannot tell the 128,
            // 136, 137 and 138 codes apart; the AT_N, AT_D, AT_R and AT_P elements carry that
            // distinction. Values below 128 would come out negative.
            tmpParam.eval="Sensor_Value < 136 ? (Sensor_Value-128) : 0";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="Core21CD8001";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            // Request element read by CoolantTemp, FanSpeed and AirCondtPress.
            tmpParam.rawcommand="21CD8001";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=2;
            
            
            tmpParam.value="2";
            
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
            
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="CoolantTemp";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CD8001";
            
            // Position 3 minus 50, the same offset the other temperature elements use. A raw 130
            // gives 80 celsius.
            tmpParam.eval="get(3)-50";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "celsius";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="FanSpeed";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CD8001";
            
            // Raw position 4 reported as percent with no scaling. A raw 40 reads as 40 percent.
            tmpParam.eval="get(4)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Скорость вент.",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "percent";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="AirCondtPress";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CD8001";
            
            // Word starting at the odd position 9, divided by 10. A raw 150 gives 15 bar.
            tmpParam.eval="get_word(9)/10";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Давл. кондиц.",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "bar";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="Core21CA8001";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            // Request element read by seven elements: IntakeAirTemp, TurboInstr, TurboPres,
            // BaroPressure, EGRPosInstr, EGRPos and AirTemp.
            tmpParam.rawcommand="21CA8001";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=2;
            
            
            tmpParam.value="2";
            
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
            
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="IntakeAirTemp";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CA8001";
            
            // Position 4 minus 50. A raw 75 gives 25 celsius. Position 4 here belongs to the
            // Core21CA8001 reply, not the one FanSpeed reads.
            tmpParam.eval="get(4)-50";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "celsius";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="TurboInstr";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CA8001";
            
            // Raw word at 6 in mbar. It pairs with TurboPres at 8, and the two Russian labels
            // differ only in their parenthesised suffix.
            tmpParam.eval="get_word(6)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Давл. турб.(жел.)",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "mbar";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="TurboPres";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CA8001";
            
            // Raw word at 8 in mbar with no scaling. A raw 1500 reads as 1500 mbar.
            tmpParam.eval="get_word(8)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Давл. турб.(тек.)",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "mbar";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="BaroPressure";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CA8001";
            
            // Raw word at 10 in mbar, directly after TurboPres's word at 8.
            tmpParam.eval="get_word(10)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "mbar";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="EGRPosInstr";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CA8001";
            
            // Single position 20 as percent. It pairs with EGRPos at position 21.
            tmpParam.eval="get(20)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Позиция EGR(жел.)",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "percent";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="EGRPos";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CA8001";
            
            // Single position 21 as percent, read without scaling.
            tmpParam.eval="get(21)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Позиция EGR(тек.)",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "percent";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="AirTemp";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CA8001";
            
            // Position 32 minus 50. A raw 70 gives 20 celsius.
            tmpParam.eval="get(32)-50";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "celsius";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="Core21CB8001";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            // Request element read by the eight particulate-filter elements that follow, from
            // WeightOfSootInFAP through FAPDistanceTravelled.
            tmpParam.rawcommand="21CB8001";
            
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=2;
            
            
            tmpParam.value="2";
            
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
            
            ar.Add(tmpParam);
            
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="WeightOfSootInFAP";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CB8001";
            
            // Word at 9 divided by 100. A raw 300 gives 3 g/l.
            tmpParam.eval="get_word(9)/100";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Вес сажи в СФ",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "g/l";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="CinderCountInFAP";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CB8001";
            
            // Raw position 11 as percent.
            tmpParam.eval="get(11)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Кол-во золы в СФ",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "percent";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="FAPLifeLeft";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CB8001";
            
            // Combines positions 12, 13 and 14 with the first as the most significant. Raw values
            // 1, 2 and 3 give 65536 + 512 + 3 = 66051 km. If each get stays within 0..255, the
            // result is at most 16777215.
            tmpParam.eval="(get(12)*65536 + get(13)*256 + get(14))";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Остаток пробега СФ",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "km";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="DepositsInFAP";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CB8001";
            
            // Raw position 22 in grams.
            tmpParam.eval="get(22)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Накопления в СФ",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "g";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            // The only element here with neither an eval nor a text window. It picks its value by
            // reply offset 27 and bit index 2, and stores the value " 1 " with its surrounding
            // spaces.
            tmpParam.id="Duration_of_last_regeneration";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CB8001";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
				{ "", new string[]{null,null,null } },
                { "ru", new string[]{"Регенерация",null,null } }
            };
            // Offset 27 sits just before the word at 28 that LastRegenerationBefore reads.
            tmpParam.replyoffset=27;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "FAP regen.";
            
            
            tmpParam.value=" 1 ";
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            // The only bit in the list not set to -1. bitwidth stays -1 as on every other element.
            tmpParam.bit=2;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="LastRegenerationBefore";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CB8001";
            
            // Raw word at 28 in km, with no scaling.
            tmpParam.eval="get_word(28)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Пробег после реген.",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "km";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="Last10RegenerationAverage";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CB8001";
            
            // Raw word at 30 in km, directly after the word at 28.
            tmpParam.eval="get_word(30)";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Средний пробег 10реген.",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "km";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            tmpParam = new ECUXMLParameterElement();
            tmpParam.id="FAPDistanceTravelled";
            tmpParam.command=0x00;
            
            
            tmpParam.mode=0x00;
            
            
            tmpParam.basenamedata="Core21CB8001";
            
            // Same three-position combination as FAPLifeLeft, over positions 34, 35 and 36. Raw
            // values 0, 39 and 16 give 0 + 9984 + 16 = 10000 km.
            tmpParam.eval="(get(34)*65536 + get(35)*256 + get(36))";
            
            tmpParam.langs= new Dictionary<string, string[]>{ // code => {name, shortname, title}
                { "", new string[]{null,null,null } },
				{ "ru", new string[]{"Пробег СФ",null,null } }
            };
            tmpParam.replyoffset=0;
            
            tmpParam.text_len=0;
            
            tmpParam.command_length=-1;
            
            tmpParam.units = "km";
            
            
            tmpParam.scale=1;
            
            
            tmpParam.offset=0;
            
            
            tmpParam.bit=-1;
            
            
            tmpParam.bitwidth=-1;
            
        
        
        
            ar.Add(tmpParam);
        
        
            // Hands back the whole list. A new list with new elements is built each time the
            // method runs.
            return ar;
        }
    }
}
