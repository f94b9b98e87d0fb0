/*
 * Builds the sensor set for a combined configuration from three ECUXML provider files and adds
 * nothing of its own, since its local parameter list is empty. Activate loads each file through a
 * separate ECUXMLSensorProvider into the caller's registry, in the order written, and adds each
 * provider's ErrorCount to this instance's count, so the total covers all three loads. An instance
 * can be activated once; a second call throws before anything is registered.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

  // Auto generated, do not hand edit please.
  // KIA_K7_30_LPI_EMSecu+AT+TPMS.ecuxml
  public class KIA_K7_30_LPI_EMSecu_plus_AT_plus_TPMSSensorProvider : BaseECUXMLSensorProvider
  {
    public const string NAME = "KIA_K7_30_LPI_EMSecu+AT+TPMS.ecuxml";
    private bool isInitialized = false;

    public KIA_K7_30_LPI_EMSecu_plus_AT_plus_TPMSSensorProvider() : base()
    {
      Namespace = "KIA_K7_30_LPI_EMSecu+AT+TPMS";
      OBD2Header = "ATSH7E0";
      Description = new Dictionary<string, string>(){{"en", "KIA K7 3.0LPI ECM+AT+TPMS+OBD"}, {"ru", ""}};
    }

    public override void Activate(SensorRegistry registry)
    {
      // The flag is set only after every step has finished, so if a sub-provider or CreateSensor
      // throws partway, the instance stays uninitialized and a later call would activate all the
      // sub-providers again.
      if (this.isInitialized) throw new Exception("Can't do double init");

      ECUXMLSensorProvider sp0 = new ECUXMLSensorProvider("KIA_K7_30_LPI_EMSecu.ecuxml");
      sp0.Activate(registry);
      this.ErrorCount += sp0.ErrorCount;

      ECUXMLSensorProvider sp1 = new ECUXMLSensorProvider("../Hyundai_Elantra_MD_16_G4FG_AT.ecuxml");
      sp1.Activate(registry);
      this.ErrorCount += sp1.ErrorCount;

      ECUXMLSensorProvider sp2 = new ECUXMLSensorProvider("../KIA_TPMS_7D6.ecuxml");
      sp2.Activate(registry);
      this.ErrorCount += sp2.ErrorCount;

      // This list is empty, so the loop below does nothing and every sensor comes from the three
      // files above.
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
