// Stand-in for Android.Content (Mono.Android): contexts, intents, broadcast receivers, shared
// preferences kept as XML files under the app's data folder, and the app's resources read from
// its Resources/ folder (layouts, strings) with their ids taken from the app's Resource classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        static AndroidHost Host => AndroidHost.Current;

        public virtual ApplicationInfo ApplicationInfo => new ApplicationInfo { PackageName = Host.PackageName };

        public virtual string PackageName => Host.PackageName;

        public virtual Context ApplicationContext => Host.Application;

        public virtual Java.IO.File FilesDir => new Java.IO.File(Directory.CreateDirectory(Path.Combine(Host.AppDir, "files")).FullName);

        public virtual Resources Resources => Host.Resources;

        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return Host.Preferences(name);
        }

        public virtual void StartActivity(Intent intent)
        {
            Host.Post(() => Host.Launch(intent));
        }

        public virtual void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }

        // Android returns null when no service of the app answers.
        public virtual ComponentName StartService(Intent service)
        {
            return Host.StartService(service) ? new ComponentName() : null;
        }

        public virtual ComponentName StartForegroundService(Intent service)
        {
            return StartService(service);
        }

        public virtual void SendBroadcast(Intent intent)
        {
            Host.Post(() => Host.Deliver(intent));
        }

        // A receiver registered at run time gets the broadcasts of the filter's actions, with this
        // context, until it is unregistered. No sticky broadcast is kept here: null.
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            Host.Register(receiver, filter.actions, this);
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            Host.Unregister(receiver);
        }
    }

    public class ComponentName : Java.Lang.Object
    {
    }

    public class ContentResolver : Java.Lang.Object
    {
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        NewTask = 0x10000000,
    }

    public enum FileCreationMode
    {
        Private = 0,
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";

        internal Type Component;
        internal Android.Net.Uri Data;

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; set; }

        public ActivityFlags Flags { get; set; }

        public Bundle Extras { get; private set; }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, float value)
        {
            return Put(name, value);
        }

        public Intent SetPackage(string packageName)
        {
            // The package name is ignored in this stub; on Android it limits the intent to the
            // components of that package.
            return this;
        }

        Intent Put(string name, object value)
        {
            (Extras ?? (Extras = new Bundle())).values[name] = value;
            return this;
        }

        public override string ToString()
        {
            return Component != null ? Component.FullName : Action + (Data == null ? "" : " " + Data);
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public class IntentFilter : Java.Lang.Object
    {
        internal readonly List<string> actions = new List<string>();

        public IntentFilter(string action)
        {
            AddAction(action);
        }

        public void AddAction(string action)
        {
            actions.Add(action);
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Exported { get; set; }
    }

    public class DialogClickEventArgs : EventArgs
    {
    }

    public interface ISharedPreferences
    {
        bool Contains(string key);
        string GetString(string key, string defValue);
        long GetLong(string key, long defValue);
        bool GetBoolean(string key, bool defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor Remove(string key);
        bool Commit();
    }

    // One preferences file, <app folder>/shared_prefs/<name>.xml, in Android's own format.
    class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        readonly string file;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal SharedPreferences(string file)
        {
            this.file = file;
            if (!System.IO.File.Exists(file))
                return;
            foreach (XElement e in XDocument.Load(file).Root.Elements())
            {
                string value = (string)e.Attribute("value");
                // Only long and boolean elements are parsed to typed values; any other element,
                // such as an int or float one, is kept as its element text, unlike Android, which
                // reads it as its own type.
                values[(string)e.Attribute("name")] = e.Name == "long" ? long.Parse(value)
                    : e.Name == "boolean" ? bool.Parse(value) : (object)e.Value;
            }
        }

        public bool Contains(string key)
        {
            lock (values)
                return values.ContainsKey(key);
        }

        public string GetString(string key, string defValue) => Get(key, defValue);

        public long GetLong(string key, long defValue) => Get(key, defValue);

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        T Get<T>(string key, T defValue)
        {
            lock (values)
                return values.TryGetValue(key, out object value) ? (T)value : defValue;
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly List<Action<Dictionary<string, object>>> changes = new List<Action<Dictionary<string, object>>>();

            internal Editor(SharedPreferences prefs)
            {
                this.prefs = prefs;
            }

            public ISharedPreferencesEditor PutString(string key, string value) => Change(v => v[key] = value);

            public ISharedPreferencesEditor PutLong(string key, long value) => Change(v => v[key] = value);

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Change(v => v[key] = value);

            public ISharedPreferencesEditor Remove(string key) => Change(v => v.Remove(key));

            ISharedPreferencesEditor Change(Action<Dictionary<string, object>> change)
            {
                changes.Add(change);
                return this;
            }

            /// <summary>
            /// This stub always returns true, and a failed write throws from Save; Android returns
            /// false when the write fails.
            /// </summary>
            public bool Commit()
            {
                lock (prefs.values)
                {
                    changes.ForEach(c => c(prefs.values));
                    Directory.CreateDirectory(Path.GetDirectoryName(prefs.file));
                    new XElement("map", prefs.values.Select(p => p.Value is string
                        ? new XElement("string", new XAttribute("name", p.Key), p.Value)
                        : new XElement(p.Value is bool ? "boolean" : "long", new XAttribute("name", p.Key),
                            new XAttribute("value", p.Value.ToString().ToLowerInvariant())))).Save(prefs.file);
                }
                return true;
            }
        }
    }
}

namespace Android.Content.PM
{
    public class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        readonly string dir;
        // kind ("id", "layout", "string", ...) -> name -> id, from the constants of the app's Resource classes
        readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>>();
        readonly Dictionary<int, string> strings = new Dictionary<int, string>
        {
            [Android.Resource.String.Cancel] = "Cancel",
            [Android.Resource.String.Ok] = "OK",
            [Android.Resource.String.Yes] = "Yes",
            [Android.Resource.String.No] = "No",
        };

        internal Resources(Assembly app, string dir)
        {
            this.dir = dir;
            foreach (Type kind in app.GetTypes().Where(t => t.DeclaringType != null && t.DeclaringType.Name == "Resource"))
                foreach (FieldInfo f in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral && f.FieldType == typeof(int)))
                    Names(kind.Name.ToLowerInvariant())[f.Name] = (int)f.GetRawConstantValue();
            foreach (string file in Directory.GetFiles(Path.Combine(dir, "values"), "*.xml"))
                foreach (XElement s in XDocument.Load(file).Root.Elements("string"))
                    strings[Id("string", (string)s.Attribute("name"))] = s.Value;
        }

        Dictionary<string, int> Names(string kind)
        {
            if (!ids.TryGetValue(kind, out Dictionary<string, int> names))
                ids[kind] = names = new Dictionary<string, int>();
            return names;
        }

        public string GetString(int id)
        {
            if (!strings.TryGetValue(id, out string text))
                throw new InvalidOperationException("String resource ID #0x" + id.ToString("x"));
            return text;
        }

        internal int Id(string kind, string name)
        {
            if (!Names(kind).TryGetValue(name, out int id))
                throw new InvalidOperationException("no resource " + kind + "/" + name);
            return id;
        }

        internal string Name(string kind, int id)
        {
            return Names(kind).FirstOrDefault(p => p.Value == id).Key;
        }

        internal string LayoutFile(int id)
        {
            return Path.Combine(dir, "layout", Name("layout", id) + ".xml");
        }

        // A text as a layout or an attribute gives it: "@string/name" or the text itself.
        internal string Text(string value)
        {
            return value != null && value.StartsWith("@string/") ? GetString(Id("string", value.Substring(8))) : value;
        }
    }
}
