// Stand-in for namespaces of the Android platform, the JVM and Xamarin.Android that the app's
// files import without using a type of them here: each needs one type to exist.
namespace Android.Bluetooth { internal static class ImportedOnly { } }
namespace Android.Database.Sqlite { internal static class ImportedOnly { } }
namespace Android.Graphics { internal static class ImportedOnly { } }
namespace Android.Graphics.Drawables { internal static class ImportedOnly { } }
namespace Android.Media { internal static class ImportedOnly { } }
namespace Android.Preferences { internal static class ImportedOnly { } }
namespace Android.Util { internal static class ImportedOnly { } }
namespace Java.Lang.Ref { internal static class ImportedOnly { } }
namespace Org.Json { internal static class ImportedOnly { } }
namespace Xamarin.Android.Net { internal static class ImportedOnly { } }
namespace AndroidX.Core.Content.Resources { internal static class ImportedOnly { } }
