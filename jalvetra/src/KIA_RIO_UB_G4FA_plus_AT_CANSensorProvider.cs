/*
 * Builds the sensor set for a combined configuration from two ECUXML provider files, loaded in the
 * order written into the caller's registry. Each provider's ErrorCount is added to this instance's
 * count. The local parameter list is empty, so no sensors of its own are registered. An instance
 * can be activated once.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

  // Auto generated, do not hand edit please.
  // KIA_RIO_UB_G4FA+AT_CAN.ecuxml
  public class KIA_RIO_UB_G4FA_plus_AT_CANSensorProvider : BaseECUXMLSensorProvider
  {
    public const string NAME = "KIA_RIO_UB_G4FA+AT_CAN.ecuxml";
    private bool isInitialized = false;

    public KIA_RIO_UB_G4FA_plus_AT_CANSensorProvider() : base()
    {
      Namespace = "KIA_RIO_UB_G4FA+AT_CAN";
      OBD2Header = "7E0";
      Description = new Dictionary<string, string>(){{"en", "KIA RIO(UB) ECM+AT+OBD CAN"}, {"ru", ""}};
    }

    public override void Activate(SensorRegistry registry)
    {
      // The flag is set only after everything below succeeds, so an exception leaves the instance
      // activatable again.
      if (this.isInitialized) throw new Exception("Can't do double init");

      ECUXMLSensorProvider sp0 = new ECUXMLSensorProvider("Hyundai_G4FG_AD_16.ecuxml");
      sp0.Activate(registry);
      this.ErrorCount += sp0.ErrorCount;

      ECUXMLSensorProvider sp1 = new ECUXMLSensorProvider("Hyundai_Elantra_MD_16_G4FG_AT.ecuxml");
      sp1.Activate(registry);
      this.ErrorCount += sp1.ErrorCount;

      // The list is empty, so only the two loaded files contribute sensors.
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
