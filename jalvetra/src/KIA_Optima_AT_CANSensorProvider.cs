/*
 * Registers sensors for a configuration that loads one other ECUXML file and then adds its own
 * elements. Activate first activates that file's provider into the shared registry and adds its
 * ErrorCount, then turns each local parameter element into a sensor, registers it together with
 * its locale texts, and logs any element that yields no sensor. The local elements form a chain:
 * one element carries a raw command, two readings point at it by basenameraw, and three evaluated
 * sensors point at one of those readings by basename. The list keeps each base ahead of the
 * elements that name it. An instance can be activated once.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

  // Auto generated, do not hand edit please.
  // KIA_Optima_AT_CAN.ecuxml
  public class KIA_Optima_AT_CANSensorProvider : BaseECUXMLSensorProvider
  {
    public const string NAME = "KIA_Optima_AT_CAN.ecuxml";
    private bool isInitialized = false;

    public KIA_Optima_AT_CANSensorProvider() : base()
    {
      // Namespace drops the _CAN suffix that NAME carries.
      Namespace = "KIA_Optima_AT";
      StandardHeader = "7E1";
      OBD2Header = "7E0";
      Description = new Dictionary<string, string>(){{"en", "KIA Optima AT CAN+OBD"}, {"ru", ""}};
    }

    public override void Activate(SensorRegistry registry)
    {
      if (this.isInitialized) throw new Exception("Can't do double init");

      ECUXMLSensorProvider sp0 = new ECUXMLSensorProvider("KIA_Optima_CAN.ecuxml");
      sp0.Activate(registry);
      this.ErrorCount += sp0.ErrorCount;

      List<ECUXMLParameterElement> paramList = GetAllParameterElements();

      foreach (ECUXMLParameterElement p in paramList)
      {
        // Each sensor is added to the registry before the next element is built, and CreateSensor
        // receives that registry, so an element naming an earlier id as its base is built after
        // that id is already registered.
        CoreSensor sensor = CreateSensor(p, registry);
        if (sensor != null)
        {
          registry.Add(sensor);
          foreach (KeyValuePair<string, string[]> entry in p.langs)
          {
            // AddLocale receives the third array slot before the first two. For ATFTemp this
            // passes the key "", then null, then "ATF Temp", then the longer name.
            registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
          }
        }
        else
        {
          // A null sensor is only logged; the loop goes on with the remaining elements, and the
          // instance is still marked initialized afterwards.
          Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
        }
      }

      this.isInitialized = true;
    }

    private List<ECUXMLParameterElement> GetAllParameterElements()
    {
      List<ECUXMLParameterElement> all = new List<ECUXMLParameterElement>();
      
      ECUXMLParameterElement p0 = new ECUXMLParameterElement {
        id = "ClearDTC",
        command = 0,
        mode = 0,
        rawcommand = "14FF00",
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p0);

      // Only this element sets clazz, and it also has its own raw command.
      ECUXMLParameterElement p1 = new ECUXMLParameterElement {
        id = "MIL",
        command = 0,
        mode = 0,
        clazz = "KWPMILSensor",
        rawcommand = "1800FF00",
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p1);

      // Core21A0 holds the raw command. ATFTemp and ShiftPositionECU send no command of their own;
      // they name it through basenameraw and differ only in replyoffset, 16 and 24.
      ECUXMLParameterElement p2 = new ECUXMLParameterElement {
        id = "Core21A0",
        command = 0,
        mode = 0,
        rawcommand = "21A0",
        replyoffset = 0,
        text_len = 0,
        command_length = -1,
        value = "0",
        scale = 0.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p2);

      // Scale 1.0 with offset -40.0 sets ATFTemp apart from ShiftPositionECU, which uses offset
      // 0.0.
      ECUXMLParameterElement p3 = new ECUXMLParameterElement {
        id = "ATFTemp",
        command = 0,
        mode = 0,
        basenameraw = "Core21A0",
        langs = new Dictionary<string, string[]>(){{"", new string[]{"ATF Temp", "Automatic Transmission Fluid Temperature ", null}}},
        replyoffset = 16,
        text_len = 0,
        command_length = -1,
        units = "celsius",
        value = "1",
        scale = 1.0,
        offset = -40.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p3);

      ECUXMLParameterElement p4 = new ECUXMLParameterElement {
        id = "ShiftPositionECU",
        command = 0,
        mode = 0,
        basenameraw = "Core21A0",
        langs = new Dictionary<string, string[]>(){{"", new string[]{"Shift Position (ECU)", null, null}}},
        replyoffset = 24,
        text_len = 0,
        command_length = -1,
        units = "",
        value = "1",
        scale = 1.0,
        offset = 0.0,
        bit = -1,
        bitwidth = -1
      };
      all.Add(p4);

      // AT_R, AT_P_N and ShiftPosition all evaluate against ShiftPositionECU through Sensor_Value,
      // which is why that element comes before them in the list.
      ECUXMLParameterElement p5 = new ECUXMLParameterElement {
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
      all.Add(p5);

      ECUXMLParameterElement p6 = new ECUXMLParameterElement {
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
      all.Add(p6);

      // Values below 9 pass through unchanged and all others become 0. A value of 5 stays 5, while
      // 14 becomes 0.
      ECUXMLParameterElement p7 = new ECUXMLParameterElement {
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
      all.Add(p7);

      return all;
    }

  }

}
