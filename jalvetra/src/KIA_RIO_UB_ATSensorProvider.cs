/*
 * Registers sensors for a configuration that loads one other ECUXML file and then adds one local
 * element, KIAGroup. KIAGroup sets no command, base, eval or langs, only the same numeric settings
 * the other elements use. Activate sums the sub-provider's ErrorCount into this instance's count
 * and can run once per instance.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

  // Auto generated, do not hand edit please.
  // KIA_RIO_UB_AT.ecuxml
  public class KIA_RIO_UB_ATSensorProvider : BaseECUXMLSensorProvider
  {
    public const string NAME = "KIA_RIO_UB_AT.ecuxml";
    private bool isInitialized = false;

    public KIA_RIO_UB_ATSensorProvider() : base()
    {
      Namespace = "KIA_RIO_UB_AT";
      // StandardHeader here holds two parts, each ending in a semicolon, while OBD2Header is a
      // single part.
      StandardHeader = "ATSH7E1; 1090;";
      OBD2Header = "ATSH7E0";
      Description = new Dictionary<string, string>(){{"en", "KIA RIO/Pride(UB) AT+OBD CAN"}, {"ru", ""}};
    }

    public override void Activate(SensorRegistry registry)
    {
      if (this.isInitialized) throw new Exception("Can't do double init");

      ECUXMLSensorProvider sp0 = new ECUXMLSensorProvider("Hyundai_Elantra_MD_16_G4FG_AT.ecuxml");
      sp0.Activate(registry);
      this.ErrorCount += sp0.ErrorCount;

      List<ECUXMLParameterElement> paramList = GetAllParameterElements();

      foreach (ECUXMLParameterElement p in paramList)
      {
        // CreateSensor is called for KIAGroup like any other element. If it returns null, the id
        // is logged and activation still completes.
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

      return all;
    }

  }

}
