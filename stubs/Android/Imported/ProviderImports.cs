// Stands in for namespaces of the Android platform and of outside libraries (JsonFx, Org.Json,
// the USB-serial driver) that the app's ECU definition files import and never use.
namespace Android.App { internal class ProviderImport { } }
namespace Android.Bluetooth { internal class ProviderImport { } }
namespace Android.Content.PM { internal class ProviderImport { } }
namespace Android.Content.Res { internal class ProviderImport { } }
namespace Android.Graphics { internal class ProviderImport { } }
namespace Android.Hardware.Usb { internal class ProviderImport { } }
namespace Android.Locations { internal class ProviderImport { } }
namespace Android.Media { internal class ProviderImport { } }
namespace Android.OS { internal class ProviderImport { } }
namespace Android.Util { internal class ProviderImport { } }
namespace AndroidX.Preference { internal class ProviderImport { } }
namespace Java.IO { internal class ProviderImport { } }
namespace Java.Nio { internal class ProviderImport { } }
namespace Java.Security.Interfaces { internal class ProviderImport { } }
namespace Java.Security.Spec { internal class ProviderImport { } }
namespace Java.Util { internal class ProviderImport { } }
namespace Hoho.Android.UsbSerial.Driver { internal class ProviderImport { } }
namespace JsonFx.Json { internal class ProviderImport { } }
namespace Org.Json { internal class ProviderImport { } }
namespace usbOBD2 { internal class ProviderImport { } }
namespace usbserial.util { internal class ProviderImport { } }
