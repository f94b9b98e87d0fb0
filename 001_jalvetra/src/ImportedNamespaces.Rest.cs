// Namespaces that first-commit files import but never use (PresetConfig.cs: OBD;
// AnalyticsController.cs: jalvetra.LocationProvider, Android.Media, Android.OS, Android.Provider).
// A namespace exists in C# only when it holds a type, so each gets one empty internal type.
// The Android ones are only imports: they can go once the Android stand-in declares them.
namespace OBD { internal static class ImportedNamespace { } }
namespace jalvetra.LocationProvider { internal static class ImportedNamespace { } }
namespace Android.Media { internal static class ImportedNamespace { } }
namespace Android.OS { internal static class ImportedNamespace { } }
namespace Android.Provider { internal static class ImportedNamespace { } }
