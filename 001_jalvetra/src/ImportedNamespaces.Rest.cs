// Namespaces that first-commit files import but never use (PresetConfig.cs: OBD;
// AnalyticsController.cs: jalvetra.LocationProvider; MiradexBootup.cs: lorvolia.Helpers). A
// namespace exists in C# only when it holds a type, so each gets one empty internal type.
namespace OBD { internal static class ImportedNamespace { } }
namespace jalvetra.LocationProvider { internal static class ImportedNamespace { } }
namespace lorvolia.Helpers { internal static class ImportedNamespace { } }
