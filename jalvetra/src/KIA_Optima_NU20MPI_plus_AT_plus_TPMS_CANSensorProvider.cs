/*
 * Builds the sensor set for a combined configuration from three ECUXML provider files, all given
 * as paths into the parent folder, and adds no sensors of its own because the local list is empty.
 * Activate loads the files in the order written into one shared registry, and each provider's
 * ErrorCount is summed into this instance's count. An instance can be activated once; a second
 * call throws before any loading starts.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

  // Auto generated, do not hand edit please.
  // KIA_Optima_NU20MPI+AT+TPMS_CAN.ecuxml
  public class KIA_Optima_NU20MPI_plus_AT_plus_TPMS_CANSensorProvider : BaseECUXMLSensorProvider
  {
    public const string NAME = "KIA_Optima_NU20MPI+AT+TPMS_CAN.ecuxml";
    private bool isInitialized = false;

    public KIA_Optima_NU20MPI_plus_AT_plus_TPMS_CANSensorProvider() : base()
    {
      Namespace = "KIA_Optima_NU20MPI+AT+TPMS_CAN";
      OBD2Header = "7E0";
      Description = new Dictionary<string, string>(){{"en", "KIA Optima NU20MPI AT+TPMS+OBD"}, {"ru", ""}};
    }

    public override void Activate(SensorRegistry registry)
    {
      // Because the flag is set only at the end, a failure in any of the three loads leaves the
      // instance uninitialized, and a repeat call would reload every file.
      if (this.isInitialized) throw new Exception("Can't do double init");

      ECUXMLSensorProvider sp0 = new ECUXMLSensorProvider("../Hyundai_Nu20MPI_CAN.ecuxml");
      sp0.Activate(registry);
      this.ErrorCount += sp0.ErrorCount;

      ECUXMLSensorProvider sp1 = new ECUXMLSensorProvider("../Hyundai_Nu20MPI_AT_CAN.ecuxml");
      sp1.Activate(registry);
      this.ErrorCount += sp1.ErrorCount;

      ECUXMLSensorProvider sp2 = new ECUXMLSensorProvider("../Hyundai_TPMS_7A0.ecuxml");
      sp2.Activate(registry);
      this.ErrorCount += sp2.ErrorCount;

      // The returned list is empty, so the loop does nothing.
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
