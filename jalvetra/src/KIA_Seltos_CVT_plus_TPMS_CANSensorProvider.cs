/*
 * Builds the sensor set for a combined configuration from two ECUXML provider files. The first has
 * the same name as the NAME constant of KIA_Seltos_CVT_7E1SensorProvider. Activate loads them in
 * order into one registry and adds each provider's ErrorCount to this instance's count. The local
 * list is empty, so no sensors of its own are registered. An instance can be activated once.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

  // Auto generated, do not hand edit please.
  // KIA_Seltos_CVT+TPMS_CAN.ecuxml
  public class KIA_Seltos_CVT_plus_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
  {
    public const string NAME = "KIA_Seltos_CVT+TPMS_CAN.ecuxml";
    private bool isInitialized = false;

    public KIA_Seltos_CVT_plus_TPMS_CANSensorProvider() : base()
    {
      Namespace = "KIA_Seltos_CVT+TPMS_CAN";
      OBD2Header = "7E0;";
      Description = new Dictionary<string, string>(){{"en", "KIA Seltos CVT+TPMS+OBD"}, {"ru", ""}};
    }

    public override void Activate(SensorRegistry registry)
    {
      // The flag is set only at the end, so a failure in either load leaves the instance
      // activatable again.
      if (this.isInitialized) throw new Exception("Can't do double init");

      ECUXMLSensorProvider sp0 = new ECUXMLSensorProvider("KIA_Seltos_CVT_7E1.ecuxml");
      sp0.Activate(registry);
      this.ErrorCount += sp0.ErrorCount;

      ECUXMLSensorProvider sp1 = new ECUXMLSensorProvider("KIA_Seltos_TPMS_7A0.ecuxml");
      sp1.Activate(registry);
      this.ErrorCount += sp1.ErrorCount;

      // The returned list is empty, so the loop registers nothing.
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
          Logger.error("ECUXMLSensorProvider", "Sensor is null: " + p.id);
        }
      }

      this.isInitialized = true;
    }

    private List<ECUXMLParameterElement> GetAllParameterElements()
    {
      List<ECUXMLParameterElement> all = new List<ECUXMLParameterElement>();

      return all;
    }

  }

}
