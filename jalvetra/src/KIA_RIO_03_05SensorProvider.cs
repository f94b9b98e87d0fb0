/*
 * Declares a configuration with no sub-provider files and an empty parameter list. Activate
 * therefore registers no sensors and only marks the instance as initialized. The constructor sets
 * only Namespace and Description and leaves both header fields as the base class sets them.
 */
using System;
using System.Collections.Generic;

namespace jalvetra
{

  // Auto generated, do not hand edit please.
  // KIA_RIO_03-05.ecuxml
  public class KIA_RIO_03_05SensorProvider : BaseECUXMLSensorProvider
  {
    public const string NAME = "KIA_RIO_03-05.ecuxml";
    private bool isInitialized = false;

    public KIA_RIO_03_05SensorProvider() : base()
    {
      Namespace = "KIA_RIO_03-05";
      Description = new Dictionary<string, string>(){{"en", "KIA RIO 03-05"}, {"ru", ""}};
    }

    public override void Activate(SensorRegistry registry)
    {
      // A second call throws even though the first registered nothing.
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
