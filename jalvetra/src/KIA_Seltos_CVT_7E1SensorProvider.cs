/*
 * Registers sensors from a local element list and loads no other provider file. One element holds
 * a raw command with command_length 3. Four readings use it as their data source through
 * basenamedata and pick values out with get(...) expressions. Three further sensors derive from
 * one of those readings through eval on Sensor_Value. The list order keeps every base ahead of the
 * elements that name it. Activate registers each sensor with its locale texts, logs elements that
 * yield no sensor, and can run once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

  // Auto generated, do not hand edit please.
  // KIA_Seltos_CVT_7E1.ecuxml
  public class KIA_Seltos_CVT_7E1SensorProvider : BaseECUXMLSensorProvider
  {
    public const string NAME = "KIA_Seltos_CVT_7E1.ecuxml";
    private bool isInitialized = false;

    public KIA_Seltos_CVT_7E1SensorProvider() : base()
    {
      Namespace = "KIA_Seltos_CVT_7E1";
      // Both header strings end in a semicolon here, and StandardHeader holds two
      // semicolon-separated parts.
      StandardHeader = "ATSH7E1; 1003;";
      OBD2Header = "ATSH7E0;";
      Description = new Dictionary<string, string>(){{"en", "KIA_Seltos_CVT_7E1"}, {"ru", ""}};
    }

    public override void Activate(SensorRegistry registry)
    {
      if (this.isInitialized) throw new Exception("Can't do double init");

      List<ECUXMLParameterElement> paramList = GetAllParameterElements();

      foreach (ECUXMLParameterElement p in paramList)
      {
        // Each sensor is registered before the next element is built, and CreateSensor gets the
        // registry, so an element that names an earlier id as basenamedata or basename is built
        // after that id is registered.
        CoreSensor sensor = CreateSensor(p, registry);
        if (sensor != null)
        {
          registry.Add(sensor);
          foreach (KeyValuePair<string, string[]> entry in p.langs)
          {
            // The array's third slot is passed before the first two. For SelectorPositionECU this
            // passes the key "ru", then null, then the short name and the long name.
            registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
          }
        }
        else
        {
          Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
        }
      }

      this.isInitialized = true;
    }

    private List<ECUXMLParameterElement> GetAllParameterElements()
    {
      List<ECUXMLParameterElement> all = new List<ECUXMLParameterElement>();
      
      ECUXMLParameterElement p0 = new ECUXMLParameterElement {
        id = "KIAGroup",
        command = 0,
        mode = 0,
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p0);

      // ClearDTC and MIL each carry their own raw command and use no base element.
      ECUXMLParameterElement p1 = new ECUXMLParameterElement {
        id = "ClearDTC",
        command = 0,
        mode = 0,
        rawcommand = "14FFFFFF",
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p1);

      ECUXMLParameterElement p2 = new ECUXMLParameterElement {
        id = "MIL",
        command = 0,
        mode = 0,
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
      all.Add(p2);

      // Unlike the other elements, this one sets command_length 3 and value "3". The four readings
      // below read from it through basenamedata and send no command themselves.
      ECUXMLParameterElement p3 = new ECUXMLParameterElement {
        id = "Core2201A0",
        command = 0,
        mode = 0,
        rawcommand = "2201A0",
        replyoffset = 0,
        text_len = 0,
        command_length = 3,
        value = "3",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p3);

      // The expression subtracts 40 from get(13), so a value of 100 there would give 60.
      ECUXMLParameterElement p4 = new ECUXMLParameterElement {
        id = "CVTTemp",
        command = 0,
        mode = 0,
        basenamedata = "Core2201A0",
        eval = "get(13)-40",
        langs = new Dictionary<string, string[]>(){{"", new string[]{"CVT Oil Temp", "CVT Oil Temp ", null}}},
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        units = "celsius",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p4);

      // This is the only element whose langs entry is keyed "ru" rather than "".
      ECUXMLParameterElement p5 = new ECUXMLParameterElement {
        id = "SelectorPositionECU",
        command = 0,
        mode = 0,
        basenamedata = "Core2201A0",
        eval = "get(20)",
        langs = new Dictionary<string, string[]>(){{"ru", new string[]{"Рычаг КПП", "Выключатель рычага селектора", null}}},
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p5);

      // ShiftPositionECU takes get(21) and serves as the base for AT_R, AT_P_N and ShiftPosition
      // below.
      ECUXMLParameterElement p6 = new ECUXMLParameterElement {
        id = "ShiftPositionECU",
        command = 0,
        mode = 0,
        basenamedata = "Core2201A0",
        eval = "get(21)",
        langs = new Dictionary<string, string[]>(){{"", new string[]{"Shift Position (ECU)", null, null}}},
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        units = "",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p6);

      // AT_R and AT_P_N compare Sensor_Value with 14 and with 0, using the same expressions as the
      // other Optima AT configuration.
      ECUXMLParameterElement p7 = new ECUXMLParameterElement {
        id = "AT_R",
        command = 0,
        mode = 0,
        basename = "ShiftPositionECU",
        eval = "Sensor_Value = 14 ",
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p7);

      ECUXMLParameterElement p8 = new ECUXMLParameterElement {
        id = "AT_P_N",
        command = 0,
        mode = 0,
        basename = "ShiftPositionECU",
        eval = "Sensor_Value = 0 ",
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p8);

      // Values below 9 pass through unchanged and all others become 0. A reading of 3 stays 3,
      // while 14 becomes 0.
      ECUXMLParameterElement p9 = new ECUXMLParameterElement {
        id = "ShiftPosition",
        command = 0,
        mode = 0,
        basename = "ShiftPositionECU",
        eval = "Sensor_Value < 9 ? Sensor_Value : 0",
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p9);

      return all;
    }

  }

}
