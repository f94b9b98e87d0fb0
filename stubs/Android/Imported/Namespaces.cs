// Stands in for namespaces of the Android platform, the JVM, Xamarin.Android and outside libraries
// (JsonFx, Org.Json, Fleux, the USB-serial driver) that the app's files import and never use: a
// namespace exists in C# only when it holds a type, so each gets one empty type.
namespace Android.Database.Sqlite { internal static class ImportedOnly { } }
namespace Android.Graphics.Drawables { internal static class ImportedOnly { } }
namespace Android.Hardware.Usb { internal static class ImportedOnly { } }
namespace Android.Locations { internal static class ImportedOnly { } }
namespace Android.Media { internal static class ImportedOnly { } }
namespace Android.Preferences { internal static class ImportedOnly { } }
namespace Android.Util { internal static class ImportedOnly { } }
namespace AndroidX.Core.Content.Resources { internal static class ImportedOnly { } }
namespace AndroidX.Preference { internal static class ImportedOnly { } }
namespace Fleux.Core { internal static class ImportedOnly { } }
namespace Hoho.Android.UsbSerial.Driver { internal static class ImportedOnly { } }
namespace Java.Lang.Ref { internal static class ImportedOnly { } }
namespace Java.Nio { internal static class ImportedOnly { } }
namespace Java.Security.Interfaces { internal static class ImportedOnly { } }
namespace Java.Security.Spec { internal static class ImportedOnly { } }
namespace JsonFx.Json { internal static class ImportedOnly { } }
namespace Org.Json { internal static class ImportedOnly { } }
namespace Xamarin.Android.Net { internal static class ImportedOnly { } }
namespace usbOBD2 { internal static class ImportedOnly { } }
namespace usbserial.util { internal static class ImportedOnly { } }
