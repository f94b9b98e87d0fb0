/*
 * Registers a fixed set of automatic-transmission sensors into a SensorRegistry. The constructor
 * sets the namespace and a description per language. Activate may run only once per instance: it
 * builds a hard-coded list of parameter elements, turns each into a sensor through the inherited
 * CreateSensor, adds it to the registry and attaches its per-language labels. Elements that yield
 * no sensor are logged and skipped, so activation carries on without them.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{
  public class Nissan_AT_KWPSensorProvider : BaseECUXMLSensorProvider
  {
    public const string NAME = "Nissan_AT_KWP.ecuxml";

    /// <summary>
    /// Set only after the whole loop in Activate ends, so if an exception escapes mid-loop it stays
    /// false and a later Activate call is not blocked.
    /// </summary>
    private bool isInitialized = false;

    public Nissan_AT_KWPSensorProvider()
    {
      Namespace = "Nissan_AT_KWP";
      Description = new Dictionary<string, string>();
      Description["en"] = "Nissan kwp AT (only) InfinityAT S50";
      Description["ru"] = "";
    }

    public override void Activate(SensorRegistry registry)
    {
      // A second call on the same instance throws a plain Exception.
      if(isInitialized)
        throw new Exception("Can't do double init");

      List<ECUXMLParameterElement> elements = GetAllParameterElements();

      foreach(var element in elements)
      {
        // CreateSensor is given the registry as well as the element.
        CoreSensor s = CreateSensor(element, registry);

        if(s != null)
        {
          registry.Add(s);

          // Each langs value is read by position: AddLocale gets index 2 first, then indexes 0 and
          // 1; for ATFTemp2 that is null followed by the two Russian strings.
          foreach(var kv in element.langs)
            registry.AddLocale(s, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
        }
        else
        {
          // A null sensor is neither added nor localized; only its id is logged, and the next
          // element is processed.
          Logger.error("ECUXMLSensorProvider", "Sensor is null: " + element.id);
        }
      }

      isInitialized = true;
    }
    
    /// <summary>
    /// Builds a new list on every call, and each element repeats the same defaults: command and
    /// mode 0, command_length -1, scale 1.0, offset 0, bit and bitwidth -1.
    /// </summary>
    private List<ECUXMLParameterElement> GetAllParameterElements()
    {
      var ret = new List<ECUXMLParameterElement>();
      ECUXMLParameterElement e;
      
      //Nissan
      e = new ECUXMLParameterElement {id = "NissanGroup", command=0, mode=0, replyoffset=0, text_len=0, command_length=-1, scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      // Carries a raw command but no eval, units or langs.
      e = new ECUXMLParameterElement {id = "ClearDTC", command=0, mode=0, rawcommand="14", replyoffset=0, text_len=0, command_length=-1, scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      // Names an explicit sensor class through clazz, unlike the other elements.
      e = new ECUXMLParameterElement {id = "MIL", command=0, mode=0, clazz="KWPMILSensor", rawcommand="A200", replyoffset=0, text_len=0, command_length=-1, scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      // The eval subtracts 40 from the reply value, so a value of 120 reads as 80 celsius; the
      // langs entry uses an empty key with all three texts null.
      e = new ECUXMLParameterElement {id="ATFTemp", command=0, mode=0, rawcommand="22110B0401", eval="get(1)-40", langs=new Dictionary<string,string[]>{{"",new string[]{null,null,null}}}, replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      e = new ECUXMLParameterElement {id="ATFTemp2", command=0, mode=0, rawcommand="22110C0401", eval="get(1)-40", langs=new Dictionary<string,string[]>{{"ru",new string[]{"Темп. АКПП 2", "Темп. АКПП 2",null}}}, replyoffset=0, text_len=0, command_length=-1, units="celsius", scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      e = new ECUXMLParameterElement {id="Speed", command=0, mode=0, rawcommand="2211010401", eval="get(1)", langs=new Dictionary<string,string[]>{{"ru",new string[]{"Скорость (АКПП)", "Скорость с ЭБУ АКПП",null}}}, replyoffset=0, text_len=0, command_length=-1, units="kph", scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      // The value is passed through unscaled, with empty units.
      e = new ECUXMLParameterElement {id="ShiftPositionECU", command=0, mode=0, rawcommand="22130B0401", eval="get(1)", langs=new Dictionary<string,string[]>{{"",new string[]{null,null,null}}}, replyoffset=0, text_len=0, command_length=-1, units="", scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      // No units are set here, unlike ShiftPositionECU.
      e = new ECUXMLParameterElement {id="IndicatorShiftPositionECU", command=0, mode=0, rawcommand="2213070401", eval="get(1)", langs=new Dictionary<string,string[]>{{"ru",new string[]{"Отображаемая передача", "Отображаемая передача",null}}}, replyoffset=0, text_len=0, command_length=-1, scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      e = new ECUXMLParameterElement {id="SelectorPositionECU", command=0, mode=0, rawcommand="22130A0401", eval="get(1)", langs=new Dictionary<string,string[]>{{"ru",new string[]{"Рычаг КПП", "Выключатель рычага селектора",null}}}, replyoffset=0, text_len=0, command_length=-1, scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      // The eval multiplies the reply value by 32, so a value of 50 reads as 1600 rpm; the next
      // four rpm elements use the same rule.
      e = new ECUXMLParameterElement {id="OutputRPM", command=0, mode=0, rawcommand="2211030401", eval="get(1)*32", langs=new Dictionary<string,string[]>{{"ru",new string[]{"Исход. обороты", "Исход. обороты",null}}}, replyoffset=0, text_len=0, command_length=-1, units="rpm", scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      e = new ECUXMLParameterElement {id="TurbineRevolutions", command=0, mode=0, rawcommand="2211040401", eval="get(1)*32", langs=new Dictionary<string,string[]>{{"ru",new string[]{"Обороты турбины", "Обороты турбины",null}}}, replyoffset=0, text_len=0, command_length=-1, units="rpm", scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      e = new ECUXMLParameterElement {id="SunGearRevolutions", command=0, mode=0, rawcommand="2211050401", eval="get(1)*32", langs=new Dictionary<string,string[]>{{"ru",new string[]{"Об. солнечной шестерни", "Обороты солнечной шестерни",null}}}, replyoffset=0, text_len=0, command_length=-1, units="rpm", scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      e = new ECUXMLParameterElement {id="CarrierGearRevolutions", command=0, mode=0, rawcommand="2211060401", eval="get(1)*32", langs=new Dictionary<string,string[]>{{"ru",new string[]{"Об. вход.вала", "Обороты входного вала",null}}}, replyoffset=0, text_len=0, command_length=-1, units="rpm", scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      e = new ECUXMLParameterElement {id="RPM", command=0, mode=0, rawcommand="2211070401", eval="get(1)*32", langs=new Dictionary<string,string[]>{{"ru",new string[]{"Обороты ДВС(АКПП)", "Обороты ДВС с ЭБУ АКПП",null}}}, replyoffset=0, text_len=0, command_length=-1, units="rpm", scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      // The reply value is doubled before to_signed is applied, so a value of 10 gives 20 before
      // that conversion.
      e = new ECUXMLParameterElement {id="SLIP_RPM", command=0, mode=0, rawcommand="2211080401", eval="to_signed(get(1)*2)", langs=new Dictionary<string,string[]>{{"ru",new string[]{"Об. скольжения", "Обороты скольжения",null}}}, replyoffset=0, text_len=0, command_length=-1, units="rpm", scale=1.0, offset=0, bit=-1, bitwidth=-1};
      ret.Add(e);
      // The list keeps declaration order, which is the order in which Activate registers the
      // sensors.
      return ret;
    }
  }
}    
