/*
 * Registers the sensors of one engine control unit with a SensorRegistry. GetAllParameterElements
 * builds a fixed list of ECUXMLParameterElement records, and Activate turns each record into a
 * sensor through the inherited CreateSensor, adds it, and attaches its per-language texts. The
 * records come in layers: raw block requests (the Core_01_21xx ids with a rawcommand), values
 * computed from a block through basenamedata and an eval expression, status values that take one
 * position out of a block, and flags that name a status value through basename and pick a bit.
 * Records refer to each other only by id strings, so renaming an id means changing every record
 * that names it. Activate succeeds at most once per instance, and the constructor fills the header
 * and description fields held by the base class.
 */
using System;
using System.Collections.Generic;

namespace jalvetra {
    /// <summary>
    /// Provider for one ECU definition. Apart from the fields it inherits and sets in its
    /// constructor, its only state is the isInitialized flag.
    /// </summary>
    public class Renault_01_10104_7E0_7E8SensorProvider : BaseECUXMLSensorProvider {
        public const string NAME = "Renault_01_10104_7E0_7E8.ecuxml";
        /// <summary>
        /// Set only after Activate has gone through every record. If CreateSensor or the registry
        /// throws partway through, the flag stays false and a later Activate call is not blocked,
        /// even though some sensors were already added.
        /// </summary>
        private Boolean isInitialized = false;
        /// <summary>
        /// The base constructor runs first, and the assignments below then overwrite the inherited
        /// Namespace, header and Description fields. Any values the base constructor gave these
        /// fields do not survive.
        /// </summary>
        public Renault_01_10104_7E0_7E8SensorProvider()
            : base() {
            // Holds the same string as the milgroup of both MIL records in
            // GetAllParameterElements. Changing one of them without the others breaks that match.
            Namespace = "Renault_01_10104";
            // Uses the ELM327 command set, with commands split by semicolons: ATSH sets the
            // transmit header to 7E0, ATCRA filters received CAN frames to 7E8, and ATFCSH sets
            // the flow-control header to 7E0. 10C0 is a KWP2000 request for service 0x10,
            // StartDiagnosticSession, and it is the only part not shared with OBD2Header.
            StandardHeader = "ATSH7E0; ATCRA7E8; ATFCSH7E0; 10C0;";
            // Carries the same three adapter settings as StandardHeader but leaves out the 10C0
            // session request.
            OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
            // Maps a language code to a display name for the unit. Only en and ru are given, so a
            // lookup for any other code finds no entry here.
            Description = new Dictionary<string, string>
            {
                {"en", "Renault MeganeII K4M INJ_S 3000_A7A3_48_A"},
                {"ru", "Рено Меган II К4М INJ_S 3000_A7A3_48_A" }
            };
        }
        /// <summary>
        /// Walks the records in list order and creates one sensor per record through the inherited
        /// CreateSensor. Each non-null sensor is added to the given registry along with its locale
        /// texts. A null from CreateSensor is logged with the record id and skipped, so a record
        /// that yields no sensor drops only itself and the remaining records are still processed.
        /// </summary>
        public override void Activate(SensorRegistry registry) {
            // Stops a second successful run on the same instance, which would otherwise call
            // registry.Add again for every record in the list.
            if (isInitialized) throw new Exception("Can't do double init");
            // The list is built fresh on every call; GetAllParameterElements keeps no cached copy
            // between calls.
            List<ECUXMLParameterElement> list = GetAllParameterElements();
            foreach (var e in list) {
                // CreateSensor receives the registry as well as the record. A null return is the
                // only failure this loop checks for; an exception thrown inside it leaves the loop
                // and isInitialized unset.
                var sensor = CreateSensor(e, registry);
                if (sensor != null) {
                    // The sensor is added before its locales, so each AddLocale call receives a
                    // sensor that has already been passed to registry.Add.
                    registry.Add(sensor);
                    // Each langs key is passed as the locale argument. A record with two keys,
                    // such as Inlet_pressure, gets two AddLocale calls, and a record whose langs
                    // holds one key gets one.
                    foreach (var l in e.langs) {
                        // The array slots are passed reordered: slot 2 first, then slot 0, then
                        // slot 1. In the records below, slot 0 holds the short label, slot 1 holds
                        // a longer text or null, and slot 2 is null in every record. For
                        // Inlet_pressure in ru, the call therefore receives null, the Russian
                        // label, and the longer text, in that order.
                        registry.AddLocale(sensor, l.Key, l.Value[2], l.Value[0], l.Value[1]);
                    }
                } else {
                    // Only the record id goes into the message. The loop then moves on to the next
                    // record without rethrowing, so one null sensor never stops activation.
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
                }
            }
            isInitialized = true;
        }
        /// <summary>
        /// Returns the full record list in a fixed order. Every call allocates new record objects,
        /// so a caller can change them without affecting later calls. Repeated ids are kept as they
        /// are, because a List does no deduplication.
        /// </summary>
        private List<ECUXMLParameterElement> GetAllParameterElements() {
            var dict = new List<ECUXMLParameterElement>();
            // A record with only an id and the default numbers. It has no rawcommand, basename,
            // basenamedata or eval, so what sensor it yields is left entirely to CreateSensor.
            var e = new ECUXMLParameterElement { id = "RenaultGroup", command = (Int16)0, mode = (SByte)0, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            // Each record is added right after it is built, and e is then pointed at a new object.
            // The list therefore holds distinct instances, even where two records carry identical
            // fields.
            dict.Add(e);
            // Uses service 0x14, ClearDiagnosticInformation in both KWP2000 and UDS, with FF00 as
            // its argument bytes. The 01.2 variant below sends FFFFFF instead.
            e = new ECUXMLParameterElement { id = "01.1.ClearDTC", command = (Int16)0, mode = (SByte)0, rawcommand = "14FF00", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // MIL entry handled by jalvetra.MILSensor. milgroup ties it to this provider's Namespace.
            e = new ECUXMLParameterElement { id = "01.1.MIL", command = (Int16)0, mode = (SByte)0, clazz = "jalvetra.MILSensor", rawcommand = "17FF00", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, milgroup = "Renault_01_10104", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses the same clear service as 01.1.ClearDTC with a three-byte FFFFFF argument, so
            // this request is four bytes long where the first one is three.
            e = new ECUXMLParameterElement { id = "01.2.ClearDTC", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "14FFFFFF", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // A second MIL entry. Its clazz is given without the jalvetra. prefix used in the first
            // one.
            e = new ECUXMLParameterElement { id = "01.2.MIL", command = (Int16)0x0, mode = (SByte)0x0, clazz ="RenaultMILSensor", rawcommand = "1902AF", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, milgroup = "Renault_01_10104", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // First of the computed values: basenamedata names the raw block record Core_01_21A0,
            // and eval turns its data into volts. If get(0) yields 140, the result is
            // 0.03215*140+8 = 12.501 volts, and a raw 0 still reads 8 volts.
            e = new ECUXMLParameterElement { id = "ControlModuleVoltage", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "0.03215*get(0)+8", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "volts", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // The raw value is subtracted, so the pressure falls as the byte rises. A get(5) of 10
            // gives 1047-37 = 1010 mbar, and a get(5) of 0 gives the maximum of 1047 mbar.
            e = new ECUXMLParameterElement { id = "BaroPressure", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "1047-(3.7*get(5))", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "mbar", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses get_word where most neighbours use get. A word value of 10000 gives
            // 0.0578*10000+103 = 681 mbar. Its ru entry holds a longer text in slot 1, which
            // becomes the last AddLocale argument.
            e = new ECUXMLParameterElement { id = "Inlet_pressure", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "0.0578*get_word(3)+103", langs = new Dictionary<string, string[]>{{"" , new [] {"Inlet pressure", null, null}}, {"ru" , new [] {"Давление впуска", "Pour moteur F4R turbo\n\nBorne min: 121,5 mb\nBorne max: 2200 mb", null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "mbar", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses an offset conversion shared with AirTemp. A raw 200 gives 0.625*200-40 = 85
            // celsius, and a raw 0 gives -40 celsius.
            e = new ECUXMLParameterElement { id = "CoolantTemp", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "0.625*get(1)-40", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Same formula as CoolantTemp, but reads position 2 of the same A0 block instead of
            // position 1.
            e = new ECUXMLParameterElement { id = "AirTemp", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "0.625*get(2)-40", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "celsius", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // eval applies no scaling, so the raw value at position 11 of block A0 is reported as
            // the speed in kph.
            e = new ECUXMLParameterElement { id = "Speed", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "get(11)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // RPM is the raw word at position 6 with no factor. Any scaling would have to be added
            // to the eval string, because scale stays 1.
            e = new ECUXMLParameterElement { id = "RPM", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "get_word(6)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Scaled by 16, so a raw 5 at position 10 reads as 80 rpm. Reads block A0, the same
            // block as the Speed and RPM records.
            e = new ECUXMLParameterElement { id = "Idle_speed_correction", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "16*get(10)", langs = new Dictionary<string, string[]>{{"" , new [] {"Idle speed correction", null, null}}, {"ru" , new [] {"Коррекция режима холостого хода", "Le régulateur de ralenti effectue l'ensemble des calculs qui permettent ensuite de commander physiquement l'actuateur de ralenti : le papillon motorisé. Il s'agit d'un régulateur dont la composante intégrale est adaptative (apprentissage des dispersions et du vieillissement).", null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Unscaled word at position 8 of block A0, read the same way as RPM reads position 6.
            e = new ECUXMLParameterElement { id = "Idle_regulation_reference", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "get_word(8)", langs = new Dictionary<string, string[]>{{"" , new [] {"Idle regulation reference", null, null}}, {"ru" , new [] {"Установка регулировки хол. хода", "La consigne de régime de ralenti dépend de la température d'eau, des besoins de la climatisation, de la position du Levier de la boîte de vitesses, éventuellement de l'action sur la direction assistée, du fonctionnement du pare-brise électrique, des résistances chauffantes habitacle, de la température d'huile (protection moteur) et enfin du bilan électrique calculé par le logiciel d'injection (le régime est augmenté de 160 tr/mn maximum si la tension batterie reste inférieur à 12,7 V).", null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "rpm", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Reads block A3. to_signed_word turns the word into a signed number before the
            // division by 100, so if it yields -200 the result is -2.0 percent. The leading 1.0
            // factor keeps the division on a fractional value.
            e = new ECUXMLParameterElement { id = "Idle_regulation_programming_value", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A3", eval = "(1.0*to_signed_word(get_word(7)))/100", langs = new Dictionary<string, string[]>{{"" , new [] {"Idle regulation programming value", null, null}}, {"ru" , new [] {"Значение ввода параметров регул. х. хода", "Le PR 090 , action intégrale adaptative est un paramètre sauvegardé qui est destiné à \"apprendre\" les dispersions et le vieillissement du moteur pour le régulateur de ralenti. Cet apprentissage est effectué uniquement au ralenti, lorsque le moteur est chaud et si aucun consommateur (pare-brise électrique, climatisation, GMV, direction assistée) n'est demandé. Il évolue par conséquent lentement.", null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // The factor 0.0015259 maps the full word range onto about 100. A word of 65535 gives
            // 99.9998 percent, and 32768 gives about 50.0007.
            e = new ECUXMLParameterElement { id = "Theoretical_idle_regulation_rco", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A3", eval = "0.0015259*get_word(11)", langs = new Dictionary<string, string[]>{{"" , new [] {"Theoretical idle regulation rco", null, null}}, {"ru" , new [] {"Теоретич. цикл. отн. откр. регулир. х.х.", "Lorsque les conditions de régulation de ralenti sont respectées, le régulateur de ralenti positionne à chaque instant le papillon motorisé afin de maintenir le régime moteur à la consigne de ralenti. Le pourcentage d'ouverture du papillon motorisé nécessaire au respect de la consigne de régime est alors donné par le paramètre PR 091.", null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Reads block A9. Because of 256*(1.0*get(8))/100, a raw 50 gives 128 percent, so this
            // formula can produce values above 100.
            e = new ECUXMLParameterElement { id = "Idle_regulation_integral_correction", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A9", eval = "256*(1.0*get(8))/100", langs = new Dictionary<string, string[]>{{"" , new [] {"Idle regulation integral correction", null, null}}, {"ru" , new [] {"Интегральн. коррекция регулировки хол. х.", "La correction intégrale est calculée en permanence pour tenir compte du besoin en air des consommateurs.", null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Same shape as Theoretical_idle_regulation_rco but with factor 0.001526 at position
            // 13. A word of 65535 gives about 100.006 percent.
            e = new ECUXMLParameterElement { id = "LTFT1", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A3", eval = "0.001526*get_word(13)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Raw byte at position 9 of block A3 with no scaling. Unlike most computed records, it
            // sets no units field.
            e = new ECUXMLParameterElement { id = "Richness_autoadaptive_offset", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A3", eval = "get(9)", langs = new Dictionary<string, string[]>{{"" , new [] {"Richness autoadaptive offset", null, null}}, {"ru" , new [] {"Смещ. парам. самоад. корр. сост. смеси", "Ce paramètre sert à une fonction qui permet de recentrer la régulation de richesse.\nL'apprentissage effectué et la correction adoptée par le contrôle adaptatif permettent au calculateur de cerner la tendance à l'enrichissement ou à l'appauvrissement du dispositif d'injection. Ceci afin d'adapter au mieux la richesse sur toutes les phases d'utilisation du moteur.", null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Same shape as the offset record above but reads position 10. Both records also carry
            // the same long ru description text.
            e = new ECUXMLParameterElement { id = "Richness_autoadative_gain", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A3", eval = "get(10)", langs = new Dictionary<string, string[]>{{"" , new [] {"Richness autoadative gain", null, null}}, {"ru" , new [] {"Усиление пар. самоад. корр. сост. смеси", "Ce paramètre sert à une fonction qui permet de recentrer la régulation de richesse.\nL'apprentissage effectué et la correction adoptée par le contrôle adaptatif permettent au calculateur de cerner la tendance à l'enrichissement ou à l'appauvrissement du dispositif d'injection. Ceci afin d'adapter au mieux la richesse sur toutes les phases d'utilisation du moteur.", null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses 0.375 degree per step, so a raw 40 at position 18 of block A3 gives 15 degrees.
            e = new ECUXMLParameterElement { id = "Camshaft_shifter_measured_position", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A3", eval = "0.375*get(18)", langs = new Dictionary<string, string[]>{{"" , new [] {"Camshaft shifter measured position", null, null}}, {"ru" , new [] {"Измеренное положение регулятора aac", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "degree", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Reads position 15 of block A3. Advance below also reads position 15, but of block
            // A0, so the two formulas work on different data.
            e = new ECUXMLParameterElement { id = "Inlet_camshaft_shifter_ref_position", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A3", eval = "0.375*get(15)", langs = new Dictionary<string, string[]>{{"" , new [] {"Inlet camshaft shifter ref. position", null, null}}, {"ru" , new [] {"Этал. полож. фазорег. расп. вала вп.клап.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "degree", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses 0.375 per step minus 23.625. A raw 63 gives 0 degrees, a raw 0 gives -23.625,
            // and a raw 255 gives 72 degrees.
            e = new ECUXMLParameterElement { id = "Advance", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "0.375*get(15)-23.625", langs = new Dictionary<string, string[]>{{"" , new [] {"Advance", null, null}}, {"ru" , new [] {"Опережение", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "degree", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Same 0.375 step as Advance without the offset, read from position 16 of block A0. A
            // raw 8 gives 3 degrees.
            e = new ECUXMLParameterElement { id = "Anti-knock_correction", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "0.375*get(16)", langs = new Dictionary<string, string[]>{{"" , new [] {"Anti-knock correction", null, null}}, {"ru" , new [] {"Регулировка для устр. детонаций", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "degree", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Scales a byte onto a percent over 256 steps. A raw 128 at position 9 of block A2
            // gives 50 percent, and 255 gives about 99.6, so 100 is never reached.
            e = new ECUXMLParameterElement { id = "PedalPosition", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "(1.0*(100*get(9)))/256", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Same 100/256 scaling as PedalPosition, but reads position 12 of block A2.
            e = new ECUXMLParameterElement { id = "No_load_value_programmed", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "(1.0*(100*get(12)))/256", langs = new Dictionary<string, string[]>{{"" , new [] {"No load value programmed", null, null}}, {"ru" , new [] {"Считанное знач. отпущ. педали", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses 0.4 percent per step, so a raw 250 at position 4 gives 100 percent and 255
            // gives 102. The low-stop record below reads position 3 with the same factor.
            e = new ECUXMLParameterElement { id = "Mot_throttle_high_stop_programmed_value", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "0.4*get(4)", langs = new Dictionary<string, string[]>{{"" , new [] {"Mot. throttle high stop programmed value", null, null}}, {"ru" , new [] {"Введ.знач. крайн.верхн.п. др.кл. с прив.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Companion of the high-stop record with the same factor, read one position earlier in
            // block A2.
            e = new ECUXMLParameterElement { id = "Mot_throttle_low_stop_programmed_value", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "0.4*get(3)", langs = new Dictionary<string, string[]>{{"" , new [] {"Mot. throttle low stop programmed value", null, null}}, {"ru" , new [] {"Введ.знач. крайн.нижн.п. др.кл. с прив.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Written as 100*(1.0*get(10))/256, which gives the same result as the PedalPosition
            // form. A raw 64 gives 25 percent.
            e = new ECUXMLParameterElement { id = "Pedal_position_(track_1)", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "100*(1.0*get(10))/256", langs = new Dictionary<string, string[]>{{"" , new [] {"Pedal position (track 1)", null, null}}, {"ru" , new [] {"Положение педали (полоса 1)", "Cette information est valide uniquement pour les calculateurs avec une version logiciel (ID005) supérieure ou égale à 74 xx.\nDans le cas contraire, ne pas tenir compte de ce paramètre.", null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Second pedal track, read at position 11. Apart from the position and the labels,
            // this record matches track 1, including the same ru description text.
            e = new ECUXMLParameterElement { id = "Pedal_position_(track_2)", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "100*(1.0*get(11))/256", langs = new Dictionary<string, string[]>{{"" , new [] {"Pedal position (track 2)", null, null}}, {"ru" , new [] {"Положение педали (полоса 2)", "Cette information est valide uniquement pour les calculateurs avec une version logiciel (ID005) supérieure ou égale à 74 xx.\nDans le cas contraire, ne pas tenir compte de ce paramètre.", null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses 9.76 mV per step, so a raw 46 at position 0 of block A4 gives 448.96 mV.
            e = new ECUXMLParameterElement { id = "Oxygen_b1s1", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A4", eval = "9.76*get(0)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "mV", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Same factor as Oxygen_b1s1, but reads position 7 of block A4.
            e = new ECUXMLParameterElement { id = "Oxygen_b1s2", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A4", eval = "9.76*get(7)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "mV", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Signed word from block A9 scaled by 0.1. If to_signed_word yields -150, the result
            // is -15 Nm, so this record can report negative torque.
            e = new ECUXMLParameterElement { id = "Torque_lapse", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A9", eval = "0.1*to_signed_word(get_word(6))", langs = new Dictionary<string, string[]>{{"" , new [] {"Torque lapse", null, null}}, {"ru" , new [] {"Потеря крутящего момента", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "Nm", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses 2 Nm per step with an offset of -100. A raw 50 at position 0 of block A5 gives
            // 0 Nm, a raw 0 gives -100, and a raw 255 gives 410 Nm.
            e = new ECUXMLParameterElement { id = "EngineTorqueECU", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A5", eval = "2*get(0)-100", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "Nm", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses 0.0032 ms per step of the word at position 0 of block A3, so a word of 1000
            // gives 3.2 ms.
            e = new ECUXMLParameterElement { id = "InjectorPulseWidth", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A3", eval = "0.0032*get_word(0)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "ms", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Reads hundredths, so a word of 150 at position 0 of block A9 gives 1.5.
            // InjectorPulseWidth also reads position 0, but of block A3.
            e = new ECUXMLParameterElement { id = "LitersPerHour", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A9", eval = "(1.0*(get_word(0)))/100", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "lphour", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Applies factor 0.0039 to a byte. A raw 255 at position 4 gives about 0.99, so a
            // single byte keeps this value below 1.
            e = new ECUXMLParameterElement { id = "Canister_bleed_solenoid_valve_rco", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A3", eval = "0.0039*get(4)", langs = new Dictionary<string, string[]>{{"" , new [] {"Canister bleed solenoid valve rco", null, null}}, {"ru" , new [] {"Отн. ц. откр. эм. кл. пр. ф. паров топл.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Close to the Inlet_pressure formula, but with factor 0.0578125 at position 13 of
            // block A0. A word of 10000 gives 681.125 mbar.
            e = new ECUXMLParameterElement { id = "BoostPressure", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "0.0578125*get_word(13)+103", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "mbar", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Applies 100/256 scaling to position 17 of block A0, so a raw 192 gives 75 percent.
            e = new ECUXMLParameterElement { id = "Turbocharging_solenoid_valve_ocr", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A0", eval = "(1.0*(100*get(17)))/256", langs = new Dictionary<string, string[]>{{"" , new [] {"Turbocharging solenoid valve ocr", null, null}}, {"ru" , new [] {"Сцо электромаг. клапана рег. дав. наддув", "Pour moteur F4R turbo", null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses 0.0711 km per step of the word at position 13 of block A1, so a word of 1000
            // gives 71.1 km.
            e = new ECUXMLParameterElement { id = "Mileometer_fault_led_illuminated", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A1", eval = "0.0711*get_word(13)", langs = new Dictionary<string, string[]>{{"" , new [] {"Mileometer fault led illuminated", null, null}}, {"ru" , new [] {"Счетч. км пробега при вкл. индик. неиспр.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "km", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Unscaled word at position 14 of block A6, taken directly as km. This is the only
            // computed record that reads block A6.
            e = new ECUXMLParameterElement { id = "Obd_odometer_fault_warning_light_illumin", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A6", eval = "get_word(14)", langs = new Dictionary<string, string[]>{{"" , new [] {"Obd odometer fault warning light illumin.", null, null}}, {"ru" , new [] {"Счетчик пробега с вкл. индик. неиспр. obd", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "km", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // 2*(1.0*get(9))/10 works out to 0.2 bar per step, so a raw 75 at position 9 of block
            // C1 gives 15 bar.
            e = new ECUXMLParameterElement { id = "Refrigerant_pressure", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21C1", eval = "2*(1.0*get(9))/10", langs = new Dictionary<string, string[]>{{"" , new [] {"Refrigerant pressure", null, null}}, {"ru" , new [] {"Давление хладагента", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "bar", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses 16 ms per step, so a raw 10 at position 1 of block A4 gives 160 ms.
            e = new ECUXMLParameterElement { id = "Average_period_of_upstream_sensor", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A4", eval = "16*get(1)", langs = new Dictionary<string, string[]>{{"" , new [] {"Average period of upstream sensor", null, null}}, {"ru" , new [] {"Средний период верхнего датчика", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "ms", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Same 2*x-100 conversion as EngineTorqueECU, read from position 1 of block A5 instead
            // of position 0.
            e = new ECUXMLParameterElement { id = "Driver's_wishes_estimated_engine_torque", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A5", eval = "2*get(1)-100", langs = new Dictionary<string, string[]>{{"" , new [] {"Driver's wishes estimated engine torque", null, null}}, {"ru" , new [] {"Оцен. крутящ. момент двиг. по зад. водит.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "Nm", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Doubles the byte, then divides by 256. A raw 128 gives 1 Nm, and the whole byte
            // range stays below 2 Nm.
            e = new ECUXMLParameterElement { id = "Torque_used_by_at_converter", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A5", eval = "(1.0*(2*get(3)))/256", langs = new Dictionary<string, string[]>{{"" , new [] {"Torque used by a.t. converter", null, null}}, {"ru" , new [] {"Крут. момент, принятый гидротрансф. акп", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "Nm", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Same conversion as EngineTorqueECU, read from position 4 of block A5. A raw 100
            // gives 100 Nm.
            e = new ECUXMLParameterElement { id = "Resistant_eng_torque_transmitted_on_can", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A5", eval = "2*get(4)-100", langs = new Dictionary<string, string[]>{{"" , new [] {"Resistant eng. torque transmitted on can", null, null}}, {"ru" , new [] {"Крут. мом. сопр. двиг., переданный на can", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "Nm", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses 20 W per step from position 10 of block A9, so a raw 100 gives 2000 W.
            e = new ECUXMLParameterElement { id = "Power_absorbed_by_the_ac_compressor", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A9", eval = "20*get(10)", langs = new Dictionary<string, string[]>{{"" , new [] {"Power absorbed by the ac compressor", null, null}}, {"ru" , new [] {"Мощн., потребл. компрессором конд.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "W", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses 100 W per step from position 15 of block C1, so a raw 12 gives 1200 W.
            e = new ECUXMLParameterElement { id = "Heating_resistance_authorised_max_power", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21C1", eval = "100*get(15)", langs = new Dictionary<string, string[]>{{"" , new [] {"Heating resistance authorised max power", null, null}}, {"ru" , new [] {"Макс. допуст. мощность сопротивл. обогр.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "W", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Raw byte at position 15 of block A2 with no scaling, reported in the kgperhour unit.
            e = new ECUXMLParameterElement { id = "Estimated_air_flow", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "get(15)", langs = new Dictionary<string, string[]>{{"" , new [] {"Estimated air flow", null, null}}, {"ru" , new [] {"Оценочн. расход воздуха", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "kgperhour", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Percent over 2048 steps, so a word of 1024 at position 30 gives 50 percent. The
            // setting record below uses the same 2048 divisor at position 32.
            e = new ECUXMLParameterElement { id = "Mot_throttle_position_corrected_value", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "(1.0*(100*get_word(30)))/2048", langs = new Dictionary<string, string[]>{{"" , new [] {"Mot. throttle position corrected value", null, null}}, {"ru" , new [] {"Скорр. полож. дросс. клапана с сервоприв.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Percent over 1024 steps, half the divisor used for the corrected position. A word of
            // 512 at position 26 gives 50 percent.
            e = new ECUXMLParameterElement { id = "Throttle_lower_limit_after_offset_applic", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "(1.0*(100*get_word(26)))/1024", langs = new Dictionary<string, string[]>{{"" , new [] {"Throttle lower limit after offset applic.", null, null}}, {"ru" , new [] {"Нижн. огран. др. клап. после введ. смещ.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Same 1024 scale as the record above, read at position 28.
            e = new ECUXMLParameterElement { id = "Motorised_throttle_lower_limit", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "(1.0*(100*get_word(28)))/1024", langs = new Dictionary<string, string[]>{{"" , new [] {"Motorised throttle lower limit", null, null}}, {"ru" , new [] {"Нижний ограничитель дроссельного клапана", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Matches Mot_throttle_position_corrected_value except that it reads position 32.
            e = new ECUXMLParameterElement { id = "Mot_throttle_corrected_position_setting", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "(1.0*(100*get_word(32)))/2048", langs = new Dictionary<string, string[]>{{"" , new [] {"Mot. throttle corrected position setting", null, null}}, {"ru" , new [] {"Уставка скорр. полож. др. кл. с сервопр.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Same 1024 scale as the lower-limit records, read at position 24 of block A2.
            e = new ECUXMLParameterElement { id = "Motorised_throttle_upper_limit", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "(1.0*(100*get_word(24)))/1024", langs = new Dictionary<string, string[]>{{"" , new [] {"Motorised throttle upper limit", null, null}}, {"ru" , new [] {"Верхний ограничитель дроссельного клапана", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Uses 0.4 percent per step from position 1 of block A2, so a raw 125 gives 50
            // percent.
            e = new ECUXMLParameterElement { id = "Throttle_position_measured_track_1", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "0.4*get(1)", langs = new Dictionary<string, string[]>{{"" , new [] {"Throttle position measured track 1", null, null}}, {"ru" , new [] {"Измеренное полож. др. клапана, дорожка 1", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Second throttle track, read at position 2 with the same factor as track 1.
            e = new ECUXMLParameterElement { id = "Throttle_position_measured_track_2", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A2", eval = "0.4*get(2)", langs = new Dictionary<string, string[]>{{"" , new [] {"Throttle position measured track 2", null, null}}, {"ru" , new [] {"Измеренное полож. др. клапана, дорожка 2", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // A nested conditional on position 14 of block D1: 0xFF and 0xFE both read as 0, and
            // any other value passes through unchanged. A raw 90 gives 90 kph, and a raw 0xFE
            // gives 0.
            e = new ECUXMLParameterElement { id = "Cruise_control_setting", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21D1", eval = "(get(14)==0xFF)?(0):((get(14)==0xFE)?(0):(get(14)))", langs = new Dictionary<string, string[]>{{"" , new [] {"Cruise control setting", null, null}}, {"ru" , new [] {"Уставка регулировки скорости", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "kph", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Divides the word at position 16 by 1024 with no factor of 100. A word of 51200 gives
            // 50.
            e = new ECUXMLParameterElement { id = "Inlet_camshaft_dephaser_control_ocr", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A3", eval = "(1.0*(get_word(16)))/1024", langs = new Dictionary<string, string[]>{{"" , new [] {"Inlet camshaft dephaser control ocr", null, null}}, {"ru" , new [] {"Сцо упр. смещ. фаз газорас. впус. кл.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, units = "percent", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Start of the raw block records. Each rawcommand begins with 0x21, the KWP2000
            // ReadDataByLocalIdentifier service, and its second byte chooses the block. These
            // records carry command_length 2, where the computed records carry -1. The computed
            // records above name these ids before the ids appear, so the list does not place a
            // block ahead of the records that read it.
            e = new ECUXMLParameterElement { id = "Core_01_21A9", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A9", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Block D1, the source of Cruise_control_setting and of the StatusCore_01_21D1 records
            // further down.
            e = new ECUXMLParameterElement { id = "Core_01_21D1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21D1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Block A0, the source that most of the engine values above read from.
            e = new ECUXMLParameterElement { id = "Core_01_21A0", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A0", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Block A1. It is listed here and again several times further down with identical
            // fields, and every copy stays in the list.
            e = new ECUXMLParameterElement { id = "Core_01_21A1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Block A2, read by the pedal, throttle and estimated air flow records.
            e = new ECUXMLParameterElement { id = "Core_01_21A2", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A2", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Block A3, read by the idle-regulation, trim, camshaft, canister and injector
            // records.
            e = new ECUXMLParameterElement { id = "Core_01_21A3", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A3", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Block A4, read by the oxygen records and by the upstream period record.
            e = new ECUXMLParameterElement { id = "Core_01_21A4", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A4", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Block A5, read by the torque records that use the 2*x-100 form and by the converter
            // torque record.
            e = new ECUXMLParameterElement { id = "Core_01_21A5", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A5", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Block A6, the source of the OBD odometer record. Later copies of this id appear in
            // the status section.
            e = new ECUXMLParameterElement { id = "Core_01_21A6", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A6", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Block C1, read by the refrigerant pressure and heating power records.
            e = new ECUXMLParameterElement { id = "Core_01_21C1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21C1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Second record with the id Core_01_21A1, with fields identical to the first. Activate
            // calls CreateSensor and registry.Add for each copy. How the registry treats a
            // repeated id is decided inside SensorRegistry.
            e = new ECUXMLParameterElement { id = "Core_01_21A1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Start of the status section. A status record is a computed record whose eval returns
            // one raw value of a block, here position 0 of block A1. Its id ends with that
            // position number.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A1_0", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A1", eval = "get(0)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // A flag record: basename names the status record above, and bit 7 picks one bit of
            // its value. It has no basenamedata or eval of its own, so it relies on
            // StatusCore_01_21A1_0 being present under exactly that id.
            e = new ECUXMLParameterElement { id = "COMPUTER_+_AFTER_IGNITION", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_0", langs = new Dictionary<string, string[]>{{"" , new [] {"COMPUTER + AFTER IGNITION", null, null}}, {"ru" , new [] {"+ ПОСЛЕ ВКЛ. ЗАЖИГ. НА КОМПЬЮТЕРЕ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Block C7 appears only here, as the source of the STARTING flag.
            e = new ECUXMLParameterElement { id = "Core_01_21C7", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21C7", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 9 of block C7.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21C7_9", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21C7", eval = "get(9)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Reads bit 2 of the block C7 status value.
            e = new ECUXMLParameterElement { id = "STARTING", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21C7_9", langs = new Dictionary<string, string[]>{{"" , new [] {"STARTING", null, null}}, {"ru" , new [] {"ЗАПУСК", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 2, bitwidth = -1 ,};
            dict.Add(e);
            // Block AF. It is listed here and again a few records below with identical fields.
            e = new ECUXMLParameterElement { id = "Core_01_21AF", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21AF", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 0 of block AF, shared by the two flags that follow.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21AF_0", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21AF", eval = "get(0)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 5 of StatusCore_01_21AF_0. ENGINE_IMMOBILISER reads bit 6 of the same value.
            e = new ECUXMLParameterElement { id = "CODE_PROGRAMMED", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21AF_0", langs = new Dictionary<string, string[]>{{"" , new [] {"CODE PROGRAMMED", null, null}}, {"ru" , new [] {"ВВОД КОДА ВЫПОЛНЕН", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 5, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 6 of the same status value that CODE_PROGRAMMED reads.
            e = new ECUXMLParameterElement { id = "ENGINE_IMMOBILISER", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21AF_0", langs = new Dictionary<string, string[]>{{"" , new [] {"ENGINE IMMOBILISER", null, null}}, {"ru" , new [] {"ИМОБИЛАЙЗЕР", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 6, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of the Core_01_21AF record, placed just before the status record that reads
            // position 4.
            e = new ECUXMLParameterElement { id = "Core_01_21AF", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21AF", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 4 of block AF.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21AF_4", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21AF", eval = "get(4)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Unlike most flags, it carries bit = -1, the same value the raw and computed records
            // carry, so it names no single bit.
            e = new ECUXMLParameterElement { id = "IMPACT_DETECTED", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21AF_4", langs = new Dictionary<string, string[]>{{"" , new [] {"IMPACT DETECTED", null, null}}, {"ru" , new [] {"УДАР ОБНАРУЖЕН", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A6, placed before the status record for position 6.
            e = new ECUXMLParameterElement { id = "Core_01_21A6", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A6", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 6 of block A6.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A6_6", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A6", eval = "get(6)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Carries bit = -1 like IMPACT_DETECTED, so it names no bit of StatusCore_01_21A6_6.
            e = new ECUXMLParameterElement { id = "FLYWHEEL_TARGET_PROGRAMMING", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_6", langs = new Dictionary<string, string[]>{{"" , new [] {"FLYWHEEL TARGET PROGRAMMING", null, null}}, {"ru" , new [] {"ВВОД ПАРАМЕТРОВ МИШЕНИ МАХОВИКА ДВИГАТЕЛЯ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Another identical Core_01_21A1 record. The pattern of a block record, then a status
            // record, then its flags repeats through the rest of the list.
            e = new ECUXMLParameterElement { id = "Core_01_21A1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 5 of block A1, read by the fuel pump flag, the actuator
            // relay flag and both fan flags.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A1_5", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A1", eval = "get(5)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 6 of StatusCore_01_21A1_5.
            e = new ECUXMLParameterElement { id = "FUEL_PUMP_CONTROL_CIRCUIT", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_5", langs = new Dictionary<string, string[]>{{"" , new [] {"FUEL PUMP CONTROL CIRCUIT", null, null}}, {"ru" , new [] {"ЦЕПЬ УПРАВЛЕНИЯ БЕНЗОНАСОСА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 6, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 7 of the same value. FAN_CONTROL_1 and FAN_CONTROL_2 later read bits 5 and 4 of
            // it.
            e = new ECUXMLParameterElement { id = "ACTUATOR_RELAY_CONTROL", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_5", langs = new Dictionary<string, string[]>{{"" , new [] {"ACTUATOR RELAY CONTROL", null, null}}, {"ru" , new [] {"КОМАНДА РЕЛЕ ПРИВОДА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Another identical Core_01_21A1 record, placed before the status record for position
            // 6.
            e = new ECUXMLParameterElement { id = "Core_01_21A1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 6 of block A1, shared by the two pump flags, the canister
            // flag and both oxygen heating flags.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A1_6", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A1", eval = "get(6)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 2 of StatusCore_01_21A1_6.
            e = new ECUXMLParameterElement { id = "WATER_PUMP_COMMAND", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_6", langs = new Dictionary<string, string[]>{{"" , new [] {"WATER PUMP COMMAND", null, null}}, {"ru" , new [] {"КОМАНДА ВОДЯНОГО НАСОСА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 2, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 1 of the same status value.
            e = new ECUXMLParameterElement { id = "AIR_PUMP_RELAY_CONTROL", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_6", langs = new Dictionary<string, string[]>{{"" , new [] {"AIR PUMP RELAY CONTROL", null, null}}, {"ru" , new [] {"КОМАНДА РЕЛЕ ВОЗДУШНОГО НАСОСА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 6 of the same value. The two heating flags further down read bits 3 and 4 of it.
            e = new ECUXMLParameterElement { id = "CANISTER_BLEED_CONTROL", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_6", langs = new Dictionary<string, string[]>{{"" , new [] {"CANISTER BLEED CONTROL", null, null}}, {"ru" , new [] {"КОМАНДА ПРОДУВКИ УЛОВИТЕЛЯ ПАРОВ ТОПЛИВА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 6, bitwidth = -1 ,};
            dict.Add(e);
            // Block A7, another id that appears several times with the same fields.
            e = new ECUXMLParameterElement { id = "Core_01_21A7", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A7", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 9 of block A7, read by five flags spread over the next
            // records.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A7_9", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A7", eval = "get(9)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 2 of StatusCore_01_21A7_9.
            e = new ECUXMLParameterElement { id = "PROGRAMMING_THROTTLE_LIMITS", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_9", langs = new Dictionary<string, string[]>{{"" , new [] {"PROGRAMMING THROTTLE LIMITS", null, null}}, {"ru" , new [] {"ВВОД ПАРАМЕТРОВ КРАЙНИХ ПОЛОЖ. ДРОСС. КЛ.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 2, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 4 of StatusCore_01_21A1_0, the status record defined much earlier. Flags are
            // matched to their base by id, not by sitting next to it in the list.
            e = new ECUXMLParameterElement { id = "PEDAL_NO_LOAD_AND_THROTTLE_CLOSED", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_0", langs = new Dictionary<string, string[]>{{"" , new [] {"PEDAL NO LOAD AND THROTTLE CLOSED", null, null}}, {"ru" , new [] {"ПЕДАЛЬ ПОЛН. ОТПУЩ. И ДРОСС. КЛАПАН ЗАКР.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 4, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 3 of StatusCore_01_21A1_6.
            e = new ECUXMLParameterElement { id = "UPSTREAM_O2_SENSOR_HEATING", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_6", langs = new Dictionary<string, string[]>{{"" , new [] {"UPSTREAM O2 SENSOR HEATING", null, null}}, {"ru" , new [] {"НАГРЕВ ВЕРХНЕГО ДАТЧИКА КИСЛОРОДА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 3, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 4 of the same status value that the upstream heating flag reads.
            e = new ECUXMLParameterElement { id = "DOWNSTREAM_OXYGEN_SENSOR_HEATING", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_6", langs = new Dictionary<string, string[]>{{"" , new [] {"DOWNSTREAM OXYGEN SENSOR HEATING", null, null}}, {"ru" , new [] {"ПОДОГРЕВ НИЖНЕГО КИСЛОРОДНОГО ДАТЧИКА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 4, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 6 of StatusCore_01_21A7_9.
            e = new ECUXMLParameterElement { id = "IDLE_CONTROL", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_9", langs = new Dictionary<string, string[]>{{"" , new [] {"IDLE CONTROL", null, null}}, {"ru" , new [] {"РЕГУЛИРОВКА ХОЛОСТОГО ХОДА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 6, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 7 of StatusCore_01_21A7_9.
            e = new ECUXMLParameterElement { id = "RICHNESS_LOOP_THROUGH_UPSTREAM_SENSOR", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_9", langs = new Dictionary<string, string[]>{{"" , new [] {"RICHNESS LOOP THROUGH UPSTREAM SENSOR", null, null}}, {"ru" , new [] {"КОНТУР СОСТАВА СМЕСИ ВЕРХНЕГО ДАТЧИКА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 5 of StatusCore_01_21A7_9.
            e = new ECUXMLParameterElement { id = "DOUBLE_RICHNESS_LOOP", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_9", langs = new Dictionary<string, string[]>{{"" , new [] {"DOUBLE RICHNESS LOOP", null, null}}, {"ru" , new [] {"ДВОЙНОЙ КОНТУР СОСТАВА СМЕСИ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 5, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A4, placed before its status record for position 16.
            e = new ECUXMLParameterElement { id = "Core_01_21A4", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A4", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 16 of block A4.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A4_16", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A4", eval = "get(16)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Carries bit = -1, so it names no bit of StatusCore_01_21A4_16.
            e = new ECUXMLParameterElement { id = "INLET_CAMSHAFT_SHIFTER", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A4_16", langs = new Dictionary<string, string[]>{{"" , new [] {"INLET CAMSHAFT SHIFTER", null, null}}, {"ru" , new [] {"ФАЗОРЕГУЛЯТОР РАСПР. ВАЛА ВПУСК. КЛАПАНОВ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Another identical Core_01_21A1 record, placed before the status record for position
            // 7.
            e = new ECUXMLParameterElement { id = "Core_01_21A1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 7 of block A1.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A1_7", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A1", eval = "get(7)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 7 of StatusCore_01_21A1_7. AIR_CONDITIONING_AUTHORISATION reads bit 2 of the
            // same value.
            e = new ECUXMLParameterElement { id = "CAMSHAFT_SHIFTER_CONTROL", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_7", langs = new Dictionary<string, string[]>{{"" , new [] {"CAMSHAFT SHIFTER CONTROL", null, null}}, {"ru" , new [] {"КОМАНДА РЕГУЛЯТОРА РАСПРЕДЕЛИТ. ВАЛА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 0 of StatusCore_01_21A7_9. A second record with this same id appears further
            // down and reads bit 4 of StatusCore_01_21A7_7, so the id alone does not tell the two
            // apart.
            e = new ECUXMLParameterElement { id = "CYLINDER_1_RECOGNITION", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_9", langs = new Dictionary<string, string[]>{{"" , new [] {"CYLINDER 1 RECOGNITION", null, null}}, {"ru" , new [] {"РАСПОЗНАВАНИЕ ЦИЛИНДРА 1", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 0, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A7, placed before the status record for position 10.
            e = new ECUXMLParameterElement { id = "Core_01_21A7", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A7", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 10 of block A7, read by the flywheel flag and both
            // injection fault flags.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A7_10", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A7", eval = "get(10)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 7 of StatusCore_01_21A7_10.
            e = new ECUXMLParameterElement { id = "FLYWHEEL_SIGNAL", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_10", langs = new Dictionary<string, string[]>{{"" , new [] {"FLYWHEEL SIGNAL", null, null}}, {"ru" , new [] {"СИГНАЛ МАХОВИКА ДВИГАТЕЛЯ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A7, placed before the status record for position 0.
            e = new ECUXMLParameterElement { id = "Core_01_21A7", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A7", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 0 of block A7, read by four flags in this list.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A7_0", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A7", eval = "get(0)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 4 of StatusCore_01_21A7_0. AIR_CONDITIONING further down reads the same base and
            // bit under another id.
            e = new ECUXMLParameterElement { id = "AIR_CONDITIONING_PRESENCE", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_0", langs = new Dictionary<string, string[]>{{"" , new [] {"AIR CONDITIONING PRESENCE", null, null}}, {"ru" , new [] {"НАЛИЧИЕ КОНДИЦИОНЕРА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 4, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21C1, placed before the status record for position 13.
            e = new ECUXMLParameterElement { id = "Core_01_21C1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21C1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 13 of block C1.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21C1_13", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21C1", eval = "get(13)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 0 of StatusCore_01_21C1_13.
            e = new ECUXMLParameterElement { id = "COMPRESSOR_OPERATION_REQUEST", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21C1_13", langs = new Dictionary<string, string[]>{{"" , new [] {"COMPRESSOR OPERATION REQUEST", null, null}}, {"ru" , new [] {"ЗАПРОС НА ВКЛЮЧЕНИЕ КОМПРЕССОРА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 0, bitwidth = -1 ,};
            dict.Add(e);
            // Another identical Core_01_21A1 record, placed before the status record for position
            // 1.
            e = new ECUXMLParameterElement { id = "Core_01_21A1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 1 of block A1.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A1_1", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A1", eval = "get(1)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 5 of StatusCore_01_21A1_1.
            e = new ECUXMLParameterElement { id = "ACCELERATED_IDLE_REQUEST", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_1", langs = new Dictionary<string, string[]>{{"" , new [] {"ACCELERATED IDLE REQUEST", null, null}}, {"ru" , new [] {"ЗАПРОС УСКОРЕННОГО ХОЛОСТОГО ХОДА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 5, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 2 of StatusCore_01_21A1_7, the status record defined together with
            // CAMSHAFT_SHIFTER_CONTROL above.
            e = new ECUXMLParameterElement { id = "AIR_CONDITIONING_AUTHORISATION", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_7", langs = new Dictionary<string, string[]>{{"" , new [] {"AIR CONDITIONING AUTHORISATION", null, null}}, {"ru" , new [] {"РАЗРЕШЕНИЕ РАБОТЫ КОНДИЦИОНЕРА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 2, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 5 of StatusCore_01_21A1_5.
            e = new ECUXMLParameterElement { id = "FAN_CONTROL_1", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_5", langs = new Dictionary<string, string[]>{{"" , new [] {"FAN CONTROL 1", null, null}}, {"ru" , new [] {"УПРАВЛЕНИЕ ЭЛЕКТРОВЕНТИЛЯТОРА 1", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 5, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 4 of the same status value that FAN_CONTROL_1 reads.
            e = new ECUXMLParameterElement { id = "FAN_CONTROL_2", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_5", langs = new Dictionary<string, string[]>{{"" , new [] {"FAN CONTROL 2", null, null}}, {"ru" , new [] {"УПРАВЛЕНИЕ ЭЛЕКТРОВЕНТИЛЯТОРА 2", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 4, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21D1, placed before the status record for position 8.
            e = new ECUXMLParameterElement { id = "Core_01_21D1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21D1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 8 of block D1.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21D1_8", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21D1", eval = "get(8)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 0 of StatusCore_01_21D1_8. The English label keeps a trailing full stop, and
            // that label is what reaches AddLocale.
            e = new ECUXMLParameterElement { id = "BRAKE_PEDAL", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21D1_8", langs = new Dictionary<string, string[]>{{"" , new [] {"BRAKE PEDAL.", null, null}}, {"ru" , new [] {"ПЕДАЛЬ ТОРМОЗА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 0, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 3 of StatusCore_01_21A1_1.
            e = new ECUXMLParameterElement { id = "PARKED__NEUTRAL_POSITION", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_1", langs = new Dictionary<string, string[]>{{"" , new [] {"PARKED / NEUTRAL POSITION.", null, null}}, {"ru" , new [] {"ПОЛОЖЕНИЕ ПАРК / НЕЙТРАЛЬ.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 3, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 1 of StatusCore_01_21A7_10.
            e = new ECUXMLParameterElement { id = "INJECTION_FAULT_SEVERITY_1", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_10", langs = new Dictionary<string, string[]>{{"" , new [] {"INJECTION FAULT SEVERITY 1", null, null}}, {"ru" , new [] {"НЕИСПРАВНОСТЬ СИСТ. ВПРЫСКА УРОВНЯ 1", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 0 of the same value that severity 1 reads.
            e = new ECUXMLParameterElement { id = "INJECTION_FAULT_SEVERITY_2", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_10", langs = new Dictionary<string, string[]>{{"" , new [] {"INJECTION FAULT SEVERITY 2", null, null}}, {"ru" , new [] {"НЕИСПРАВНОСТЬ СИСТ. ВПРЫСКА УРОВНЯ 2", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 0, bitwidth = -1 ,};
            dict.Add(e);
            // Another identical Core_01_21A1 record, placed before the status record for position
            // 11.
            e = new ECUXMLParameterElement { id = "Core_01_21A1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 11 of block A1, read by the eight LPG-related flags that
            // follow.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A1_11", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A1", eval = "get(11)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 2 of StatusCore_01_21A1_11.
            e = new ECUXMLParameterElement { id = "LPG_FAULTY", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_11", langs = new Dictionary<string, string[]>{{"" , new [] {"LPG FAULTY", null, null}}, {"ru" , new [] {"СЖ. ГАЗ В СОСТ. НЕИСПРАВНОСТИ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 2, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 1 of the same value.
            e = new ECUXMLParameterElement { id = "LPG_READY", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_11", langs = new Dictionary<string, string[]>{{"" , new [] {"LPG READY", null, null}}, {"ru" , new [] {"ГОТОВНОСТЬ СЖ. ГАЗА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 3 of StatusCore_01_21A1_11. The eight flags on this value use each bit from 0 to
            // 7 exactly once.
            e = new ECUXMLParameterElement { id = "LPG_TANK_EMPTY", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_11", langs = new Dictionary<string, string[]>{{"" , new [] {"LPG TANK EMPTY", null, null}}, {"ru" , new [] {"БАК СЖ. ГАЗА ПУСТОЙ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 3, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 7 of the same value.
            e = new ECUXMLParameterElement { id = "OPERATING_IN_LPG_MODE", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_11", langs = new Dictionary<string, string[]>{{"" , new [] {"OPERATING IN LPG MODE", null, null}}, {"ru" , new [] {"ФУНКЦИОНИРОВАНИЕ В РЕЖИМЕ СЖ. ГАЗА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 6 of the same value.
            e = new ECUXMLParameterElement { id = "OPERATING_IN_PETROL_MODE", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_11", langs = new Dictionary<string, string[]>{{"" , new [] {"OPERATING IN PETROL MODE", null, null}}, {"ru" , new [] {"РАБОТА В БЕНЗИН. РЕЖИМЕ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 6, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 4 of the same value.
            e = new ECUXMLParameterElement { id = "TRANSITION_FROM_PETROL_MODE_TO_LPG_MODE", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_11", langs = new Dictionary<string, string[]>{{"" , new [] {"TRANSITION FROM PETROL MODE TO LPG MODE", null, null}}, {"ru" , new [] {"ПЕРЕХОД ИЗ РЕЖИМА БЕНЗ. В РЕЖ. СЖ. ГАЗА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 4, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 5 of the same value.
            e = new ECUXMLParameterElement { id = "TRANSITION_FROM_LPG_MODE_TO_PETROL_MODE", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_11", langs = new Dictionary<string, string[]>{{"" , new [] {"TRANSITION FROM LPG MODE TO PETROL MODE", null, null}}, {"ru" , new [] {"ПЕРЕХОД ИЗ РЕЖ. СЖ. ГАЗА В РЕЖИМ БЕНЗИНА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 5, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 0, the last of the eight bits of this status value to receive a flag.
            e = new ECUXMLParameterElement { id = "LPG_MODE_SWITCHING_CONDITIONS", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_11", langs = new Dictionary<string, string[]>{{"" , new [] {"LPG MODE SWITCHING CONDITIONS", null, null}}, {"ru" , new [] {"УСЛОВИЯ ПЕРЕХОДА В РЕЖИМ СЖ. ГАЗА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 0, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 1 of StatusCore_01_21A1_1.
            e = new ECUXMLParameterElement { id = "OBD_LIGHT_ILLUMINATED_BY_AT", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_1", langs = new Dictionary<string, string[]>{{"" , new [] {"OBD LIGHT ILLUMINATED BY A.T.", null, null}}, {"ru" , new [] {"ИНДИКАТОР OBD ВКЛЮЧЕН АВТ. ТРАНСМИССИЕЙ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 1, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A6, placed before the status record for position 3.
            e = new ECUXMLParameterElement { id = "Core_01_21A6", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A6", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 3 of block A6.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A6_3", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A6", eval = "get(3)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 5 of StatusCore_01_21A6_3. The next record has the same id and base but reads
            // bit 7 with a different ru label, so two sensors share this id.
            e = new ECUXMLParameterElement { id = "TEST_PROGRESS", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_3", langs = new Dictionary<string, string[]>{{"" , new [] {"TEST PROGRESS", null, null}}, {"ru" , new [] {"ХОД ТЕСТА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 5, bitwidth = -1 ,};
            dict.Add(e);
            // Second TEST_PROGRESS record. It differs from the first only in its bit and its ru
            // label.
            e = new ECUXMLParameterElement { id = "TEST_PROGRESS", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_3", langs = new Dictionary<string, string[]>{{"" , new [] {"TEST PROGRESS", null, null}}, {"ru" , new [] {"ХОД ВЫПОЛНЕНИЯ ИСПЫТАНИЯ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A6, placed before the status record for position 23.
            e = new ECUXMLParameterElement { id = "Core_01_21A6", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A6", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 23 of block A6.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A6_23", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A6", eval = "get(23)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Carries bit = -1. The id TEST_RESULT is reused two records later with the base
            // StatusCore_01_21A6_25.
            e = new ECUXMLParameterElement { id = "TEST_RESULT", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_23", langs = new Dictionary<string, string[]>{{"" , new [] {"TEST RESULT", null, null}}, {"ru" , new [] {"РЕЗУЛЬТАТ ТЕСТА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A6, placed before the status record for position 25.
            e = new ECUXMLParameterElement { id = "Core_01_21A6", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A6", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 25 of block A6.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A6_25", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A6", eval = "get(25)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Second TEST_RESULT record. Only its base and its ru label differ from the first.
            e = new ECUXMLParameterElement { id = "TEST_RESULT", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_25", langs = new Dictionary<string, string[]>{{"" , new [] {"TEST RESULT", null, null}}, {"ru" , new [] {"РЕЗУЛЬТАТ ИСПЫТАНИЯ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A6, placed before the status record for position 0.
            e = new ECUXMLParameterElement { id = "Core_01_21A6", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A6", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 0 of block A6, read by ETAT_PRIVE_2, ETAT_PRIVE_3 and
            // ETAT_PRIVE_4.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A6_0", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A6", eval = "get(0)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 7 of StatusCore_01_21A6_0. Its ru entry carries the same text as its English
            // label.
            e = new ECUXMLParameterElement { id = "ETAT_PRIVE_2", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_0", langs = new Dictionary<string, string[]>{{"" , new [] {"ETAT PRIVE 2", null, null}}, {"ru" , new [] {"ETAT PRIVE 2", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 1 of the same value.
            e = new ECUXMLParameterElement { id = "ETAT_PRIVE_3", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_0", langs = new Dictionary<string, string[]>{{"" , new [] {"ETAT PRIVE 3", null, null}}, {"ru" , new [] {"ETAT PRIVE 3", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 5 of the same value.
            e = new ECUXMLParameterElement { id = "ETAT_PRIVE_4", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_0", langs = new Dictionary<string, string[]>{{"" , new [] {"ETAT PRIVE 4", null, null}}, {"ru" , new [] {"ETAT PRIVE 4", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 5, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A6, placed before the status record for position 4.
            e = new ECUXMLParameterElement { id = "Core_01_21A6", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A6", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 4 of block A6. It is also the base of the three OBD
            // sequencer flags further down.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A6_4", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A6", eval = "get(4)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 7 of StatusCore_01_21A6_4.
            e = new ECUXMLParameterElement { id = "ETAT_PRIVE_5", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_4", langs = new Dictionary<string, string[]>{{"" , new [] {"ETAT PRIVE 5", null, null}}, {"ru" , new [] {"ETAT PRIVE 5", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A6, placed before the status record for position 2.
            e = new ECUXMLParameterElement { id = "Core_01_21A6", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A6", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 2 of block A6.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A6_2", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A6", eval = "get(2)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 1 of StatusCore_01_21A6_2.
            e = new ECUXMLParameterElement { id = "ETAT_PRIVE_6", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_2", langs = new Dictionary<string, string[]>{{"" , new [] {"ETAT PRIVE 6", null, null}}, {"ru" , new [] {"ETAT PRIVE 6", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 1, bitwidth = -1 ,};
            dict.Add(e);
            // One of only two records with a bitwidth other than -1: bit 6 with width 2 on
            // StatusCore_01_21C1_13. RCH_CUT-OUT below has the same base, bit and width.
            e = new ECUXMLParameterElement { id = "NUMBER_OF_PC_HEATING_RESIS_FIXED", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21C1_13", langs = new Dictionary<string, string[]>{{"" , new [] {"NUMBER OF PC HEATING RESIS. FIXED", null, null}}, {"ru" , new [] {"ЧИСЛО РОС ЗАФИКСИРОВАНО", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 6, bitwidth = 2 ,};
            dict.Add(e);
            // Uses the same base, bit 6 and bitwidth 2 as the record above, so both draw on the
            // same bits of the C1 status value.
            e = new ECUXMLParameterElement { id = "RCH_CUT-OUT", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21C1_13", langs = new Dictionary<string, string[]>{{"" , new [] {"RCH CUT-OUT", null, null}}, {"ru" , new [] {"ОТКЛЮЧЕНИЕ РОС", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 6, bitwidth = 2 ,};
            dict.Add(e);
            // Repeat of Core_01_21A6, placed before the status record for position 1.
            e = new ECUXMLParameterElement { id = "Core_01_21A6", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A6", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 1 of block A6, read by the four misfire flags.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A6_1", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A6", eval = "get(1)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 7 of StatusCore_01_21A6_1. Cylinders 2, 3 and 4 follow further down at bits 6, 5
            // and 4.
            e = new ECUXMLParameterElement { id = "MISFIRE_ON_CYLINDER_1", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_1", langs = new Dictionary<string, string[]>{{"" , new [] {"MISFIRE ON CYLINDER 1", null, null}}, {"ru" , new [] {"ПРОПУСК ЗАЖИГАНИЯ В ЦИЛИНДРЕ 1", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A7, placed before the status record for position 1.
            e = new ECUXMLParameterElement { id = "Core_01_21A7", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A7", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 1 of block A7.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A7_1", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A7", eval = "get(1)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 3 of StatusCore_01_21A7_1.
            e = new ECUXMLParameterElement { id = "OIL_VAPOUR_ANTI-ICING_RESISTANCE", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_1", langs = new Dictionary<string, string[]>{{"" , new [] {"OIL VAPOUR ANTI-ICING RESISTANCE", null, null}}, {"ru" , new [] {"РЕЗИСТОР ЗАЩИТЫ ОТ ВЫПАДЕНИЯ ПАРОВ МАСЛА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 3, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21D1, placed before the status record for position 1.
            e = new ECUXMLParameterElement { id = "Core_01_21D1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21D1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 1 of block D1.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21D1_1", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21D1", eval = "get(1)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Carries bit = -1 on StatusCore_01_21D1_1.
            e = new ECUXMLParameterElement { id = "BRAKE_SWITCH_NO1", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21D1_1", langs = new Dictionary<string, string[]>{{"" , new [] {"BRAKE SWITCH NO.1", null, null}}, {"ru" , new [] {"КОНТАКТ № 1 ВЫКЛЮЧАТЕЛЯ СТОП-СИГНАЛА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Also carries bit = -1, but on StatusCore_01_21D1_8, the base whose bit 0 BRAKE_PEDAL
            // reads.
            e = new ECUXMLParameterElement { id = "BRAKE_SWITCH_NO2", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21D1_8", langs = new Dictionary<string, string[]>{{"" , new [] {"BRAKE SWITCH NO.2", null, null}}, {"ru" , new [] {"КОНТАКТ № 2 ВЫКЛЮЧАТЕЛЯ СТОП-СИГНАЛА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Another identical Core_01_21A1 record, placed before the status record for position
            // 19.
            e = new ECUXMLParameterElement { id = "Core_01_21A1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 19 of block A1, read by the six defect mode flags.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A1_19", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A1", eval = "get(19)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 7 of StatusCore_01_21A1_19. Types 2 to 6 follow at bits 6 down to 2, leaving
            // bits 1 and 0 without a flag in this list.
            e = new ECUXMLParameterElement { id = "DEFECT_MODE_TYPE_1", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_19", langs = new Dictionary<string, string[]>{{"" , new [] {"DEFECT MODE TYPE 1", null, null}}, {"ru" , new [] {"РЕЗЕРВНЫЙ РЕЖИМ ТИПА 1", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 6 of the same value.
            e = new ECUXMLParameterElement { id = "DEFECT_MODE_TYPE_2", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_19", langs = new Dictionary<string, string[]>{{"" , new [] {"DEFECT MODE TYPE 2", null, null}}, {"ru" , new [] {"РЕЗЕРВНЫЙ РЕЖИМ ТИПА 2", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 6, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 5 of the same value.
            e = new ECUXMLParameterElement { id = "DEFECT_MODE_TYPE_3", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_19", langs = new Dictionary<string, string[]>{{"" , new [] {"DEFECT MODE TYPE 3", null, null}}, {"ru" , new [] {"РЕЗЕРВНЫЙ РЕЖИМ ТИПА 3", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 5, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 4 of the same value.
            e = new ECUXMLParameterElement { id = "DEFECT_MODE_TYPE_4", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_19", langs = new Dictionary<string, string[]>{{"" , new [] {"DEFECT MODE TYPE 4", null, null}}, {"ru" , new [] {"РЕЗЕРВНЫЙ РЕЖИМ ТИПА 4", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 4, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 3 of the same value.
            e = new ECUXMLParameterElement { id = "DEFECT_MODE_TYPE_5", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_19", langs = new Dictionary<string, string[]>{{"" , new [] {"DEFECT MODE TYPE 5", null, null}}, {"ru" , new [] {"РЕЗЕРВНЫЙ РЕЖИМ ТИПА 5", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 3, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 2 of the same value.
            e = new ECUXMLParameterElement { id = "DEFECT_MODE_TYPE_6", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A1_19", langs = new Dictionary<string, string[]>{{"" , new [] {"DEFECT MODE TYPE 6", null, null}}, {"ru" , new [] {"РЕЗЕРВНЫЙ РЕЖИМ ТИПА 6", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 2, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 6 of StatusCore_01_21A6_1, the status record defined together with
            // MISFIRE_ON_CYLINDER_1.
            e = new ECUXMLParameterElement { id = "MISFIRE_ON_CYLINDER_2", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_1", langs = new Dictionary<string, string[]>{{"" , new [] {"MISFIRE ON CYLINDER 2", null, null}}, {"ru" , new [] {"ПРОПУСК ЗАЖИГАНИЯ В ЦИЛИНДРЕ 2", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 6, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 5 of the same misfire status value.
            e = new ECUXMLParameterElement { id = "MISFIRE_ON_CYLINDER_3", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_1", langs = new Dictionary<string, string[]>{{"" , new [] {"MISFIRE ON CYLINDER 3", null, null}}, {"ru" , new [] {"ПРОПУСК ЗАЖИГАНИЯ В ЦИЛИНДРЕ 3", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 5, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 4 of the same misfire status value.
            e = new ECUXMLParameterElement { id = "MISFIRE_ON_CYLINDER_4", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_1", langs = new Dictionary<string, string[]>{{"" , new [] {"MISFIRE ON CYLINDER 4", null, null}}, {"ru" , new [] {"ПРОПУСК ЗАЖИГАНИЯ В ЦИЛИНДРЕ 4", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 4, bitwidth = -1 ,};
            dict.Add(e);
            // Uses the same base and bit 4 as AIR_CONDITIONING_PRESENCE, under a different id.
            e = new ECUXMLParameterElement { id = "AIR_CONDITIONING", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_0", langs = new Dictionary<string, string[]>{{"" , new [] {"AIR CONDITIONING", null, null}}, {"ru" , new [] {"КОНДИЦИОНЕР", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 4, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A7, placed before the status record for position 6.
            e = new ECUXMLParameterElement { id = "Core_01_21A7", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A7", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 6 of block A7.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A7_6", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A7", eval = "get(6)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 4 of StatusCore_01_21A7_6.
            e = new ECUXMLParameterElement { id = "VEHICLE_SPEED_CONNECTION_TYPE", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_6", langs = new Dictionary<string, string[]>{{"" , new [] {"VEHICLE SPEED CONNECTION TYPE", null, null}}, {"ru" , new [] {"ТИП СОЕДИНЕНИЯ СКОРОСТИ АВТОМОБИЛЯ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 4, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 2 of StatusCore_01_21A7_0.
            e = new ECUXMLParameterElement { id = "TRACTION_CONTROL", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_0", langs = new Dictionary<string, string[]>{{"" , new [] {"TRACTION CONTROL", null, null}}, {"ru" , new [] {"КОНТРОЛЬ ТРАЕКТОРИИ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 2, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 2 of StatusCore_01_21A7_1. AIR_PUMP_STRATEGY and WATER_PUMP_STRATEGY read bits 0
            // and 1 of it.
            e = new ECUXMLParameterElement { id = "WIRE_CLOSING_BRAKE_SWITCH", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_1", langs = new Dictionary<string, string[]>{{"" , new [] {"WIRE CLOSING BRAKE SWITCH", null, null}}, {"ru" , new [] {"ЗАМЫК. КОНТАКТ ТОРМОЗА ПРОВОДН. ТИПА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 2, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A7, placed before the status record for position 3.
            e = new ECUXMLParameterElement { id = "Core_01_21A7", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A7", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 3 of block A7, read by four flags.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A7_3", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A7", eval = "get(3)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 2 of StatusCore_01_21A7_3.
            e = new ECUXMLParameterElement { id = "UPSTREAM_OXYGEN_SENSOR", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_3", langs = new Dictionary<string, string[]>{{"" , new [] {"UPSTREAM OXYGEN SENSOR", null, null}}, {"ru" , new [] {"ВЕРХНИЙ ДАТЧИК КИСЛОРОДА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 2, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 1 of the same value.
            e = new ECUXMLParameterElement { id = "DOWNSTREAM_OXYGEN_SENSOR", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_3", langs = new Dictionary<string, string[]>{{"" , new [] {"DOWNSTREAM OXYGEN SENSOR", null, null}}, {"ru" , new [] {"НИЖНИЙ ДАТЧИК КИСЛОРОДА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 1, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A7, placed before the status record for position 7.
            e = new ECUXMLParameterElement { id = "Core_01_21A7", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A7", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 7 of block A7.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A7_7", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A7", eval = "get(7)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 0 of StatusCore_01_21A7_7.
            e = new ECUXMLParameterElement { id = "AIR_CON_PRESSURE_SIGNAL_MANAGEMENT", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_7", langs = new Dictionary<string, string[]>{{"" , new [] {"AIR CON PRESSURE SIGNAL MANAGEMENT", null, null}}, {"ru" , new [] {"УПРАВЛЕНИЕ СИГНАЛОМ ДАВЛЕНИЯ КОНДИЦИОНЕРА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 0, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 3 of StatusCore_01_21A7_3.
            e = new ECUXMLParameterElement { id = "GEARBOX_TYPE", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_3", langs = new Dictionary<string, string[]>{{"" , new [] {"GEARBOX TYPE", null, null}}, {"ru" , new [] {"ТИП КОРОБКИ ПЕРЕДАЧ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 3, bitwidth = -1 ,};
            dict.Add(e);
            // Second CYLINDER_1_RECOGNITION record. It reads bit 4 of StatusCore_01_21A7_7, where
            // the first record reads bit 0 of StatusCore_01_21A7_9.
            e = new ECUXMLParameterElement { id = "CYLINDER_1_RECOGNITION", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_7", langs = new Dictionary<string, string[]>{{"" , new [] {"CYLINDER 1 RECOGNITION", null, null}}, {"ru" , new [] {"РАСПОЗНАВАНИЕ ЦИЛИНДРА 1", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 4, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 0 of StatusCore_01_21A7_0.
            e = new ECUXMLParameterElement { id = "HEATING_RESISTOR", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_0", langs = new Dictionary<string, string[]>{{"" , new [] {"HEATING RESISTOR", null, null}}, {"ru" , new [] {"НАГРЕВАТЕЛЬНЫЙ РЕЗИСТОР", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 0, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 0 of StatusCore_01_21A7_1.
            e = new ECUXMLParameterElement { id = "AIR_PUMP_STRATEGY", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_1", langs = new Dictionary<string, string[]>{{"" , new [] {"AIR PUMP STRATEGY", null, null}}, {"ru" , new [] {"СТРАТЕГИЯ РАБОТЫ ВОЗДУШНОГО НАСОСА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 0, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 1 of the same value.
            e = new ECUXMLParameterElement { id = "WATER_PUMP_STRATEGY", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_1", langs = new Dictionary<string, string[]>{{"" , new [] {"WATER PUMP STRATEGY", null, null}}, {"ru" , new [] {"СТРАТЕГИЯ РАБОТЫ ВОДЯНОГО НАСОСА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 5 of StatusCore_01_21A6_4.
            e = new ECUXMLParameterElement { id = "CATALYTIC_CONVERTER_DIAG_OBD_SEQUENCER", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_4", langs = new Dictionary<string, string[]>{{"" , new [] {"CATALYTIC CONVERTER DIAG OBD SEQUENCER", null, null}}, {"ru" , new [] {"ПОСЛЕДОВАТ. БОРТ. ДИАГН. КАЛТАЛИЗАТОРА", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 5, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 1 of the same value.
            e = new ECUXMLParameterElement { id = "MISFIRE_DIAG_OBD_SEQUENCER", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_4", langs = new Dictionary<string, string[]>{{"" , new [] {"MISFIRE DIAG OBD SEQUENCER", null, null}}, {"ru" , new [] {"ПОСЛЕДОВАТ. БОРТ. ДИАГН. ПРОПУСКА СГОРАН.", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 7 of StatusCore_01_21A6_4, the same base and bit that ETAT_PRIVE_5 reads.
            e = new ECUXMLParameterElement { id = "SENSORS_DIAG_OBD_SEQUENCER", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A6_4", langs = new Dictionary<string, string[]>{{"" , new [] {"SENSORS DIAG OBD SEQUENCER", null, null}}, {"ru" , new [] {"ПОСЛЕДОВАТ. БОРТ. ДИАГНОСТИКИ ДАТЧИКОВ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 6 of StatusCore_01_21A7_3.
            e = new ECUXMLParameterElement { id = "OBD_WARNING_LIGHT_MANAGEMENT", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_3", langs = new Dictionary<string, string[]>{{"" , new [] {"OBD WARNING LIGHT MANAGEMENT", null, null}}, {"ru" , new [] {"УПРАВЛЕНИЕ ИНДИКАТОРОМ БОРТ. ДИАГН. OBD", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 6, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21A7, placed before the status record for position 4.
            e = new ECUXMLParameterElement { id = "Core_01_21A7", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21A7", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 4 of block A7.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21A7_4", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21A7", eval = "get(4)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 7 of StatusCore_01_21A7_4.
            e = new ECUXMLParameterElement { id = "AIR_PUMP", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_4", langs = new Dictionary<string, string[]>{{"" , new [] {"AIR PUMP", null, null}}, {"ru" , new [] {"ВОЗДУШНЫЙ НАСОС", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 7, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 6 of the same value.
            e = new ECUXMLParameterElement { id = "ELECTRIC_WATER_PUMP", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21A7_4", langs = new Dictionary<string, string[]>{{"" , new [] {"ELECTRIC WATER PUMP", null, null}}, {"ru" , new [] {"ЭЛЕКТРИЧЕСКИЙ ВОДЯНОЙ НАСОС", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 6, bitwidth = -1 ,};
            dict.Add(e);
            // Repeat of Core_01_21D1, placed before the status record for position 10.
            e = new ECUXMLParameterElement { id = "Core_01_21D1", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "21D1", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 10 of block D1.
            e = new ECUXMLParameterElement { id = "StatusCore_01_21D1_10", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_21D1", eval = "get(10)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 4 of StatusCore_01_21D1_10.
            e = new ECUXMLParameterElement { id = "CRUISE_CONTROL", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21D1_10", langs = new Dictionary<string, string[]>{{"" , new [] {"CRUISE CONTROL", null, null}}, {"ru" , new [] {"РЕГУЛЯТОР СКОРОСТИ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 4, bitwidth = -1 ,};
            dict.Add(e);
            // Bit 3 of the same value.
            e = new ECUXMLParameterElement { id = "SPEED_LIMITER", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_21D1_10", langs = new Dictionary<string, string[]>{{"" , new [] {"SPEED LIMITER", null, null}}, {"ru" , new [] {"ОГРАНИЧИТЕЛЬ СКОРОСТИ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = 3, bitwidth = -1 ,};
            dict.Add(e);
            // Block 82 is requested only here, and only the FAULT_FINDING_VERSION flag below reads
            // it, through its status record.
            e = new ECUXMLParameterElement { id = "Core_01_2182", command = (Int16)0x0, mode = (SByte)0x0, rawcommand = "2182", replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = 2, value="2", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Status value from position 12 of block 82.
            e = new ECUXMLParameterElement { id = "StatusCore_01_2182_12", command = (Int16)0x0, mode = (SByte)0x0, basenamedata = "Core_01_2182", eval = "get(12)", langs = new Dictionary<string, string[]>{{"" , new string[] {null, null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Last record in the list. It carries bit = -1 on StatusCore_01_2182_12.
            e = new ECUXMLParameterElement { id = "FAULT_FINDING_VERSION", command = (Int16)0x0, mode = (SByte)0x0, basename = "StatusCore_01_2182_12", langs = new Dictionary<string, string[]>{{"" , new [] {"FAULT FINDING VERSION", null, null}}, {"ru" , new [] {"ВЕРСИЯ ДИАГНОСТИКИ", null, null}}}, replyoffset = (Byte)0, text_len = (Byte)0x0, command_length = -1, value="1", scale = 1, offset = 0, bit = -1, bitwidth = -1 ,};
            dict.Add(e);
            // Returns the list with its duplicates and its record order exactly as built. Activate
            // processes the records in this order.
            return dict;
        }
    }
}
