/*
 * Builds the sensor set for a combined configuration from three ECUXML provider files, two of them
 * given as paths into sibling folders. Activate loads each file through its own
 * ECUXMLSensorProvider into the caller's registry, in the order written, and sums each provider's
 * ErrorCount into this instance's count. No sensors of its own are added, because its local
 * parameter list is empty. An instance can be activated once; a second call throws.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

  // Auto generated, do not hand edit please.
  // KIA_OptimaTF_QF_24GDI+AT+TPMS_CAN.ecuxml
  public class KIA_OptimaTF_QF_24GDI_plus_AT_plus_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
  {
    public const string NAME = "KIA_OptimaTF_QF_24GDI+AT+TPMS_CAN.ecuxml";
    private bool isInitialized = false;

    public KIA_OptimaTF_QF_24GDI_plus_AT_plus_TPMS_CANSensorProvider() : base()
    {
      Namespace = "KIA_OptimaTF_QF_24GDI+AT+TPMS_CAN";
      OBD2Header = "7E0";
      Description = new Dictionary<string, string>(){{"en", "KIA Optima TF(QF) 2.4GDI+AT+TPMS_CAN+AT+TPMS_CAN"}, {"ru", ""}};
    }

    public override void Activate(SensorRegistry registry)
    {
      // The flag is set only at the very end, so an exception from any sub-provider leaves it
      // false, and calling Activate again would repeat the sub-provider loads.
      if (this.isInitialized) throw new Exception("Can't do double init");

      ECUXMLSensorProvider sp0 = new ECUXMLSensorProvider("../Sonata/Hyundai_G4KJ_24_GDI.ecuxml");
      sp0.Activate(registry);
      this.ErrorCount += sp0.ErrorCount;

      ECUXMLSensorProvider sp1 = new ECUXMLSensorProvider("../SantaFe/Hyundai_D4HB_AT_CAN.ecuxml");
      sp1.Activate(registry);
      this.ErrorCount += sp1.ErrorCount;

      ECUXMLSensorProvider sp2 = new ECUXMLSensorProvider("../KIA_TPMS_7D6.ecuxml");
      sp2.Activate(registry);
      this.ErrorCount += sp2.ErrorCount;

      // The list is always empty here, so the loop registers nothing.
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
