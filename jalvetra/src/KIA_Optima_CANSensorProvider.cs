/*
 * Registers the sensors defined in this class alone and loads no other provider file. Activate
 * builds each element of the local list into a sensor, registers it and its locale texts, and logs
 * any element that yields no sensor. The list holds a single element, which carries a raw command.
 * An instance can be activated once.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

  // Auto generated, do not hand edit please.
  // KIA_Optima_CAN.ecuxml
  public class KIA_Optima_CANSensorProvider : BaseECUXMLSensorProvider
  {
    public const string NAME = "KIA_Optima_CAN.ecuxml";
    private bool isInitialized = false;

    public KIA_Optima_CANSensorProvider() : base()
    {
      Namespace = "KIA_Optima";
      StandardHeader = "7E0";
      OBD2Header = "7E0";
      Description = new Dictionary<string, string>(){{"en", "KIA Optima CAN+OBD"}, {"ru", ""}};
    }

    public override void Activate(SensorRegistry registry)
    {
      // The flag is set only after the loop, so an exception while building or registering leaves
      // the instance activatable again.
      if (this.isInitialized) throw new Exception("Can't do double init");

      List<ECUXMLParameterElement> paramList = GetAllParameterElements();

      foreach (ECUXMLParameterElement p in paramList)
      {
        CoreSensor sensor = CreateSensor(p, registry);
        if (sensor != null)
        {
          registry.Add(sensor);
          foreach (KeyValuePair<string, string[]> entry in p.langs)
          {
            registry.AddLocale(sensor, entry.Key, entry.Value[2], entry.Value[0], entry.Value[1]);
          }
        }
        else
        {
          // A missing sensor is logged by id and skipped, and the loop continues.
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

      return all;
    }

  }

}
