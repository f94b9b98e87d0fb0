/*
 * Builds the parameter table for one air conditioning ECU and registers a sensor for each entry.
 * The constructor sets the namespace, the two header strings and the description. Activate takes
 * the list built by GetAllParameterElements and passes each element to the inherited CreateSensor.
 * It adds each sensor that comes back to the registry along with its localized names, and logs
 * each element that yields none. Entries refer to each other by id: raw command entries carry a
 * request string, computed entries name one of them through basenamedata and apply an eval
 * formula, and bit or field entries name a computed entry through basename.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
  /// <summary>
  /// Provider for a single ECU. Besides the inherited properties set in the constructor, its only
  /// instance state is the isInitialized flag, which Activate checks and sets.
  /// </summary>
  public class Renault_08_10473_744_764SensorProvider : BaseECUXMLSensorProvider
  {
    // constructors
    public Renault_08_10473_744_764SensorProvider() : base()
    {
        // The 08.2.MIL entry in GetAllParameterElements repeats this exact text as its milgroup.
        Namespace = "Renault_08_10473";
        // Both header strings are semicolon-separated; StandardHeader has four items and
        // OBD2Header has three. The numbers 744 and 764 in the class name and in NAME also appear
        // in StandardHeader.
        StandardHeader = "ATSH744; ATCRA764; ATFCSH744; 10C0;";
        OBD2Header = "ATSH7E0; ATCRA7E8; ATFCSH7E0;";
        // Description maps a language code to the provider's display text.
        Description = new Dictionary<string, string>
        {
            { "en", "Renault AIR CONDITIONING 10473" },
            { "ru", "" },
        };
    }


    // Constants
    public const string NAME = "Renault_08_10473_744_764.ecuxml";


    // Variables
    private bool isInitialized = false;


    /// <summary>
    /// Turns the whole parameter table into registered sensors. An element for which CreateSensor
    /// returns null is logged by id and skipped, so one bad entry does not stop the rest. A second
    /// call on the same instance throws a plain Exception.
    /// </summary>
    override public void Activate(SensorRegistry registry)
    {
        // Without this guard a second call would add every sensor and every locale to the registry
        // again.
        if (isInitialized)
            throw new Exception("Can't do double init");

        // A fresh list is built on every call, and its order is the order in which sensors and
        // locales reach the registry.
        var elements = GetAllParameterElements();

        foreach (var element in elements)
        {
            // CreateSensor comes from the base class and receives the registry as well as the
            // element.
            CoreSensor sensor = CreateSensor(element, registry);
            if (sensor != null)
            {
                registry.Add( sensor );
                // AddLocale is called once for each langs key; in this table a langs dictionary
                // has either one key or two.
                foreach (KeyValuePair<string, string[]> entry in element.langs)
                {
                    // The array is reordered on the way in: item 2 is passed first, then items 0
                    // and 1. Every array in this table fills only item 0, or nothing, so for
                    // Internal_temperature the call passes null, then "Internal temperature", then
                    // null.
                    registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
                }
            }
            else
            {
                // The failure is logged, not thrown, so the loop goes on with the next element and
                // the flag below is still set at the end.
                Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
            }
        }

        // The flag is set only after the whole loop has run. If CreateSensor, registry.Add or
        // AddLocale throws, the flag stays false and Activate can run again.
        isInitialized = true;
    }



    /// <summary>
    /// Returns the full table in a fixed order and rebuilds it on each call. Every element sets
    /// command=0, mode=0, replyoffset=0, text_len=0, scale=1 and offset=0. bit and bitwidth stay -1
    /// unless the entry picks part of a value. command_length is -1 everywhere except the Core_
    /// entries, which have 2 or 3.
    /// </summary>
    private List<ECUXMLParameterElement> GetAllParameterElements()
    {
      List<ECUXMLParameterElement> list = new List<ECUXMLParameterElement>();

      ECUXMLParameterElement param;

      // RenaultGroup carries only its id, with no rawcommand, eval, basename or langs.
      param = new ECUXMLParameterElement{ id="RenaultGroup", command=0, mode=0x0, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // The two MIL entries differ in request string and in clazz. The first names a
      // namespace-qualified class; the second names a bare class and adds milgroup.
      param = new ECUXMLParameterElement{ id="08.1.MIL", command=0, mode=0x0, clazz="jalvetra.MILSensor", rawcommand="17FF00", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="08.2.MIL", command=0, mode=0x0, clazz="RenaultMILSensor", rawcommand="1902AF", replyoffset=0, text_len=0, command_length=-1, milgroup="Renault_08_10473", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // The ClearDTC entries carry only a rawcommand, with no clazz, units or langs.
      param = new ECUXMLParameterElement{ id="08.1.ClearDTC", command=0, mode=0x0, rawcommand="14FF00", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="08.2.ClearDTC", command=0, mode=0x0, rawcommand="14FFFFFF", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // In a computed entry, basenamedata names the command entry whose reply is evaluated and
      // eval is the formula. For example, a get(1) result of 150 gives 0.4*150-40 = 20 celsius.
      // The Core_08_2121 entry it names appears further down, so the list does not put sources
      // before their users.
      param = new ECUXMLParameterElement{ id="Internal_temperature", command=0, mode=0x0, basenamedata="Core_08_2121", eval="0.4*get(1)-40", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Internal temperature", null, null }},
				{ "ru", new string[]{ "Внутренняя температура", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Uses get_word instead of get and applies no scaling. The Co entry below does the same at
      // position 5 of the same Core_08_2121 reply.
      param = new ECUXMLParameterElement{ id="No_inlet_toxicity", command=0, mode=0x0, basenamedata="Core_08_2121", eval="get_word(3)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "No inlet toxicity", null, null }},
				{ "ru", new string[]{ "Входн. знач. токсичности no", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="ppm", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Co_inlet_toxicity", command=0, mode=0x0, basenamedata="Core_08_2121", eval="get_word(5)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Co inlet toxicity", null, null }},
				{ "ru", new string[]{ "Входн. знач. токсичности co", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="ppm", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Example: a get(2) result of 130 gives 0.5*130 = 65 percent.
      param = new ECUXMLParameterElement{ id="Humidity", command=0, mode=0x0, basenamedata="Core_08_2121", eval="0.5*get(2)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Humidity", null, null }},
				{ "ru", new string[]{ "Влажность", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="percent", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // The only langs key holds three nulls, so AddLocale receives no text at all. Example: a
      // get(11) result of 150 gives 0.084*150 = 12.6 volts.
      param = new ECUXMLParameterElement{ id="ControlModuleVoltage", command=0, mode=0x0, basenamedata="Core_08_2121", eval="0.084*get(11)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ null, null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="volts", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // A pure offset formula: a get(14) result of 60 gives 60-40 = 20 celsius. CoolantTemp below
      // applies the same offset to position 17 of the same Core_08_2122 reply.
      param = new ECUXMLParameterElement{ id="External_temperature", command=0, mode=0x0, basenamedata="Core_08_2122", eval="get(14)-40", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "External temperature", null, null }},
				{ "ru", new string[]{ "Наружная температура", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="CoolantTemp", command=0, mode=0x0, basenamedata="Core_08_2122", eval="get(17)-40", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ null, null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Intermediate entry with no langs or units. It exposes get(7) of Core_08_2127 under an id
      // whose last number matches that position, and the next entry reads it through basename. The
      // same pair pattern repeats for positions 8, 9, 12, 11, 1, 0, 5, 2 and 4.
      param = new ECUXMLParameterElement{ id="ParameterCore_08_2127_7", command=0, mode=0x0, basenamedata="Core_08_2127", eval="get(7)", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // basename points at the intermediate entry just above. Every flap position and motor
      // setpoint entry of this kind has value="1", bitwidth=7 and units percent.
      param = new ECUXMLParameterElement{ id="De-icing_distribution_flap_position", command=0, mode=0x0, basename="ParameterCore_08_2127_7", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "De-icing distribution flap position", null, null }},
				{ "ru", new string[]{ "Положен. распред. засл. антиоблед.", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="percent", value="1", scale=1, offset=0, bit=-1, bitwidth=7 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="ParameterCore_08_2127_8", command=0, mode=0x0, basenamedata="Core_08_2127", eval="get(8)", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Footwell_distribution_flap_position", command=0, mode=0x0, basename="ParameterCore_08_2127_8", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Footwell distribution flap position", null, null }},
				{ "ru", new string[]{ "Положение заслонки распределения к ногам", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="percent", value="1", scale=1, offset=0, bit=-1, bitwidth=7 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="ParameterCore_08_2127_9", command=0, mode=0x0, basenamedata="Core_08_2127", eval="get(9)", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Left_mixing_flap_position", command=0, mode=0x0, basename="ParameterCore_08_2127_9", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Left mixing flap position", null, null }},
				{ "ru", new string[]{ "Положение левой смесит. заслонки", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="percent", value="1", scale=1, offset=0, bit=-1, bitwidth=7 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="ParameterCore_08_2127_12", command=0, mode=0x0, basenamedata="Core_08_2127", eval="get(12)", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Right_mixing_flap_position", command=0, mode=0x0, basename="ParameterCore_08_2127_12", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Right mixing flap position", null, null }},
				{ "ru", new string[]{ "Положение правой смесит. заслонки", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="percent", value="1", scale=1, offset=0, bit=-1, bitwidth=7 };
      list.Add(param);
      // Example: a get(0) result of 40 gives 25*40 = 1000 W.
      param = new ECUXMLParameterElement{ id="Power_absorbed_information", command=0, mode=0x0, basenamedata="Core_08_2122", eval="25*get(0)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Power absorbed information", null, null }},
				{ "ru", new string[]{ "Информация о поглощ. мощности", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="W", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Evaporator_temperature", command=0, mode=0x0, basenamedata="Core_08_2121", eval="0.4*get(0)-40", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Evaporator temperature", null, null }},
				{ "ru", new string[]{ "Температура  испарителя", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Example: a get(21) result of 50 gives 0.01*50 = 0.5 A.
      param = new ECUXMLParameterElement{ id="Compressor_capacity_control", command=0, mode=0x0, basenamedata="Core_08_2122", eval="0.01*get(21)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Compressor capacity control", null, null }},
				{ "ru", new string[]{ "Управление объемом компрессора", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="A", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Example: a get(16) result of 75 gives 0.2*75 = 15 bar.
      param = new ECUXMLParameterElement{ id="Refrigerant_pressure", command=0, mode=0x0, basenamedata="Core_08_2122", eval="0.2*get(16)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Refrigerant pressure", null, null }},
				{ "ru", new string[]{ "Давление хладагента", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="bar", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="ParameterCore_08_2127_11", command=0, mode=0x0, basenamedata="Core_08_2127", eval="get(11)", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Recycling_flap_position", command=0, mode=0x0, basename="ParameterCore_08_2127_11", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Recycling flap position", null, null }},
				{ "ru", new string[]{ "Положение заслонки рециркуляции", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="percent", value="1", scale=1, offset=0, bit=-1, bitwidth=7 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="ParameterCore_08_2127_1", command=0, mode=0x0, basenamedata="Core_08_2127", eval="get(1)", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Foot_distribution_motor_setpoint", command=0, mode=0x0, basename="ParameterCore_08_2127_1", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Foot distribution motor setpoint", null, null }},
				{ "ru", new string[]{ "Задан пол эл/дв пр зас под возд к ногам", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="percent", value="1", scale=1, offset=0, bit=-1, bitwidth=7 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="ParameterCore_08_2127_0", command=0, mode=0x0, basenamedata="Core_08_2127", eval="get(0)", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="De-icer_distribution_motor_setpoint", command=0, mode=0x0, basename="ParameterCore_08_2127_0", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "De-icer distribution motor setpoint", null, null }},
				{ "ru", new string[]{ "Задан пол эл/дв прив засл обдува стекол", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="percent", value="1", scale=1, offset=0, bit=-1, bitwidth=7 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="ParameterCore_08_2127_5", command=0, mode=0x0, basenamedata="Core_08_2127", eval="get(5)", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Right-hand_mixer_motor_setpoint", command=0, mode=0x0, basename="ParameterCore_08_2127_5", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Right-hand mixer motor setpoint", null, null }},
				{ "ru", new string[]{ "Задан пол эл/дв прив пр засл см возд пот", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="percent", value="1", scale=1, offset=0, bit=-1, bitwidth=7 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="ParameterCore_08_2127_2", command=0, mode=0x0, basenamedata="Core_08_2127", eval="get(2)", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Left-hand_mixer_motor_setpoint", command=0, mode=0x0, basename="ParameterCore_08_2127_2", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Left-hand mixer motor setpoint", null, null }},
				{ "ru", new string[]{ "Задан пол эл/дв прив лев зас см возд пот", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="percent", value="1", scale=1, offset=0, bit=-1, bitwidth=7 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="ParameterCore_08_2127_4", command=0, mode=0x0, basenamedata="Core_08_2127", eval="get(4)", replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Recirculation_motor_setpoint", command=0, mode=0x0, basename="ParameterCore_08_2127_4", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Recirculation motor setpoint", null, null }},
				{ "ru", new string[]{ "Задан пол эл/дв прив засл рецирк воздуха", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="percent", value="1", scale=1, offset=0, bit=-1, bitwidth=7 };
      list.Add(param);
      // Example: a get_word(18) result of 8000 gives 0.125*8000 = 1000 rpm.
      param = new ECUXMLParameterElement{ id="RPM", command=0, mode=0x0, basenamedata="Core_08_2122", eval="0.125*get_word(18)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ null, null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="rpm", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Joins three reply values from high to low in steps of 256. For example, get(4)=1, get(5)=2
      // and get(6)=3 give 65536 + 512 + 3 = 66051 km.
      param = new ECUXMLParameterElement{ id="Mileage_since_last_appearance_of_fault", command=0, mode=0x0, basenamedata="Core_08_190680", eval="(get(4)*65536 + get(5)*256 + get(6))", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "Mileage since last appearance of fault", null, null }},
				{ "ru", new string[]{ "Пробег а/м при последнем появл. неиспр.", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, units="km", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // In the raw command entries, command_length and value both equal half the length of
      // rawcommand. For example, "2121" has four characters and gives 2, and "190680" has six and
      // gives 3.
      param = new ECUXMLParameterElement{ id="Core_08_2121", command=0, mode=0x0, rawcommand="2121", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // The only entry with command_length 3, and the source for the mileage formula above.
      param = new ECUXMLParameterElement{ id="Core_08_190680", command=0, mode=0x0, rawcommand="190680", replyoffset=0, text_len=0, command_length=3, value="3", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // First of six Core_08_2122 entries in this list that share the same id and fields.
      // Core_08_2121 appears twice and Core_08_2101 three times in the same way. Activate passes
      // every copy to CreateSensor separately.
      param = new ECUXMLParameterElement{ id="Core_08_2122", command=0, mode=0x0, rawcommand="2122", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Core_08_2127", command=0, mode=0x0, rawcommand="2127", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Has the same id and fields as the Core_08_2121 entry above.
      param = new ECUXMLParameterElement{ id="Core_08_2121", command=0, mode=0x0, rawcommand="2121", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Status entries take get(n) of one command reply and have a single langs key with all-null
      // names. One or more named entries then read them through basename.
      param = new ECUXMLParameterElement{ id="StatusCore_08_2121_12", command=0, mode=0x0, basenamedata="Core_08_2121", eval="get(12)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ null, null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Neither bit nor bitwidth is set, and the same is true of VEHICLE_TYPE, COMPRESSOR_TYPE and
      // GEOGRAPHICAL_ZONE. This differs from the entries that select a bit or a bitwidth.
      param = new ECUXMLParameterElement{ id="MICRO-TURBINE_CONTROL_INTERIOR_TEMP", command=0, mode=0x0, basename="StatusCore_08_2121_12", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "MICRO-TURBINE CONTROL INTERIOR TEMP.", null, null }},
				{ "ru", new string[]{ "УПР. МИКРОВЕНТ. ДАТЧИКА ТЕМП. В САЛОНЕ", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Core_08_2122", command=0, mode=0x0, rawcommand="2122", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Three named entries share this status value: PASSENGER_COMPARTMENT_FAN with bit 7,
      // COMPRESSOR_COMMAND with bit 2 and AIR_CONDITIONING_REQUEST with bit 4.
      param = new ECUXMLParameterElement{ id="StatusCore_08_2122_2", command=0, mode=0x0, basenamedata="Core_08_2122", eval="get(2)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ null, null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="PASSENGER_COMPARTMENT_FAN", command=0, mode=0x0, basename="StatusCore_08_2122_2", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "PASSENGER COMPARTMENT FAN", null, null }},
				{ "ru", new string[]{ "ВЕНТИЛЯТОР САЛОНА", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1, offset=0, bit=7, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="COMPRESSOR_COMMAND", command=0, mode=0x0, basename="StatusCore_08_2122_2", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "COMPRESSOR COMMAND", null, null }},
				{ "ru", new string[]{ "УПРАВЛЕНИЕ КОМПРЕССОРОМ", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1, offset=0, bit=2, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Core_08_2122", command=0, mode=0x0, rawcommand="2122", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="StatusCore_08_2122_20", command=0, mode=0x0, basenamedata="Core_08_2122", eval="get(20)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ null, null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Sets bitwidth 2 and leaves bit at -1, as ENGINE_RUNNING also does, instead of naming a
      // single bit.
      param = new ECUXMLParameterElement{ id="VENTILATION_SPEED_SELECTED", command=0, mode=0x0, basename="StatusCore_08_2122_20", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "VENTILATION SPEED SELECTED", null, null }},
				{ "ru", new string[]{ "ВЫБРАННАЯ СКОРОСТЬ ВЕНТИЛЯТОРА", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1, offset=0, bit=-1, bitwidth=2 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Core_08_2122", command=0, mode=0x0, rawcommand="2122", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="StatusCore_08_2122_3", command=0, mode=0x0, basenamedata="Core_08_2122", eval="get(3)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ null, null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="HEATED_REAR_SCREEN_COMMAND", command=0, mode=0x0, basename="StatusCore_08_2122_3", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "HEATED REAR SCREEN COMMAND", null, null }},
				{ "ru", new string[]{ "КОМАНДА ОБОГРЕВА ЗАДНЕГО СТЕКЛА", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1, offset=0, bit=3, bitwidth=-1 };
      list.Add(param);
      // Placed after the position 3 group, but it reads StatusCore_08_2122_2, the same status
      // value as the fan and compressor entries. Entries in the list are not grouped by source.
      param = new ECUXMLParameterElement{ id="AIR_CONDITIONING_REQUEST", command=0, mode=0x0, basename="StatusCore_08_2122_2", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "AIR CONDITIONING REQUEST", null, null }},
				{ "ru", new string[]{ "ЗАПРОС КОНДИЦИОНИРОВАНИЯ ВОЗДУХА", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1, offset=0, bit=4, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Core_08_2122", command=0, mode=0x0, rawcommand="2122", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="StatusCore_08_2122_9", command=0, mode=0x0, basenamedata="Core_08_2122", eval="get(9)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ null, null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Reads bit 6 of the status value at position 9 of Core_08_2122.
      param = new ECUXMLParameterElement{ id="HEATING_RESISTANCES_CUT_-_FROZEN", command=0, mode=0x0, basename="StatusCore_08_2122_9", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "HEATING RESISTANCES CUT - FROZEN", null, null }},
				{ "ru", new string[]{ "ОТКЛЮЧ.-ФИКС. УСТАВКИ НАГРЕВ. РЕЗИСТОРОВ", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1, offset=0, bit=6, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Core_08_2122", command=0, mode=0x0, rawcommand="2122", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="StatusCore_08_2122_15", command=0, mode=0x0, basenamedata="Core_08_2122", eval="get(15)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ null, null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="ENGINE_RUNNING", command=0, mode=0x0, basename="StatusCore_08_2122_15", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "ENGINE RUNNING", null, null }},
				{ "ru", new string[]{ "РАБОТАЮЩИЙ ДВИГАТЕЛЬ", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1, offset=0, bit=-1, bitwidth=2 };
      list.Add(param);
      // Core_08_2101 appears three times, once before each of its status entries for positions 0,
      // 5 and 3.
      param = new ECUXMLParameterElement{ id="Core_08_2101", command=0, mode=0x0, rawcommand="2101", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="StatusCore_08_2101_0", command=0, mode=0x0, basenamedata="Core_08_2101", eval="get(0)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ null, null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="VEHICLE_TYPE", command=0, mode=0x0, basename="StatusCore_08_2101_0", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "VEHICLE TYPE", null, null }},
				{ "ru", new string[]{ "ТИП АВТОМОБИЛЯ", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Core_08_2101", command=0, mode=0x0, rawcommand="2101", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="StatusCore_08_2101_5", command=0, mode=0x0, basenamedata="Core_08_2101", eval="get(5)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ null, null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="COMPRESSOR_TYPE", command=0, mode=0x0, basename="StatusCore_08_2101_5", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "COMPRESSOR TYPE", null, null }},
				{ "ru", new string[]{ "ТИП КОМПРЕССОРА", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="Core_08_2101", command=0, mode=0x0, rawcommand="2101", replyoffset=0, text_len=0, command_length=2, value="2", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="StatusCore_08_2101_3", command=0, mode=0x0, basenamedata="Core_08_2101", eval="get(3)", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ null, null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      param = new ECUXMLParameterElement{ id="GEOGRAPHICAL_ZONE", command=0, mode=0x0, basename="StatusCore_08_2101_3", langs=new Dictionary<string, string[]>{
				{ "", new string[]{ "GEOGRAPHICAL ZONE", null, null }},
				{ "ru", new string[]{ "ГЕОГРАФИЧЕСКАЯ ЗОНА", null, null }}
			}, replyoffset=0, text_len=0, command_length=-1, value="1", scale=1, offset=0, bit=-1, bitwidth=-1 };
      list.Add(param);
      // Activate calls this once per activation and only iterates the result.
      return list;
    }
  }
}
