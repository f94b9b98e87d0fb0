// Stand-in for Android.OS, Android.Net, Android.Provider and the framework's resource ids
// (Mono.Android): the device here is this machine, its storage a folder (AndroidHost.DataRoot).
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Android.App;
using Android.Content;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public bool ContainsKey(string key)
        {
            return values.ContainsKey(key);
        }
    }

    public enum BuildVersionCodes
    {
        O = 26,
    }

    public static class Build
    {
        public static class VERSION
        {
            // The API level this stand-in device reports.
            public static BuildVersionCodes SdkInt => BuildVersionCodes.O;
        }
    }

    public static class Environment
    {
        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Path.Combine(AndroidHost.Current.DataRoot, "sdcard"));
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public static string AndroidId => "android_id";

            // The device's id is made once, 64 random bits in hex, and kept in the device folder.
            public static string GetString(ContentResolver resolver, string name)
            {
                if (name != AndroidId)
                    return null;
                string file = Path.Combine(AndroidHost.Current.DataRoot, "system", "android_id");
                lock (typeof(Secure))
                {
                    if (!File.Exists(file))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(file));
                        File.WriteAllText(file, System.Convert.ToHexString(RandomNumberGenerator.GetBytes(8)).ToLowerInvariant());
                    }
                    return File.ReadAllText(file);
                }
            }
        }
    }
}

namespace Android
{
    // The framework's own resources: the ids as the platform numbers them; their texts are in
    // Android.Content.Res.Resources.
    public sealed class Resource
    {
        public sealed class Drawable
        {
            public const int IcDialogAlert = 0x01080027;
            public const int IcDialogInfo = 0x0108009b;
        }

        public sealed class String
        {
            public const int Cancel = 0x01040000;
            public const int No = 0x01040009;
            public const int Ok = 0x0104000a;
            public const int Yes = 0x01040013;
        }
    }
}
