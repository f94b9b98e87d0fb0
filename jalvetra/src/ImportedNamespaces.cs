// Namespaces that the app's files import and nothing uses: definition files; PresetConfig.cs (OBD),
// AnalyticsController.cs (jalvetra.LocationProvider), MiradexBootup.cs (lorvolia.Helpers).
namespace jalvetra.Communication { }
namespace jalvetra.Droid.ECUXML { }
namespace jalvetra.Global.Config { }
namespace jalvetra.KnownXMLECU { }
namespace jalvetra.Localization { }
namespace jalvetra.Models { }
namespace jalvetra.SensorAP { }
namespace jalvetra.SensorDataReaders { }
namespace jalvetra.SensorLogger { }
namespace jalvetra.SensorProviderStuff { }
namespace jalvetra.Sensors.Core { }
namespace jalvetra.oscc { }
namespace jalvetra.productViaBLE560 { }
namespace lorvolia.ECUXML { }
namespace lorvolia.Sensors { }
namespace CoreSensors { }
namespace Localizations { }
namespace ProfileBase { }
namespace SensorHub { }
namespace computations { }
namespace OBD { }
namespace jalvetra.LocationProvider { }
namespace lorvolia.Helpers { }

namespace jalvetra
{
    /// <summary>
    /// Imported with "using static" by three definitions; they use none of it.
    /// </summary>
    internal static class Tools { }
}
