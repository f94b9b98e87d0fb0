// Stand-in for the Android system that runs an app: it starts the activity marked
// [Activity(MainLauncher = true)], runs activity lifecycles, follows StartActivity and Finish,
// runs the UI thread's queue (RunOnUiThread, activity starts) on the thread that drives it, and
// shows the screen as text. A person (or a script, or a test) works it by commands:
// type ID TEXT, click ID, dialog BUTTON, back, broadcast ACTION, quit. It also runs the app's
// started services (Service.cs) and delivers broadcasts to its receivers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class AndroidHost
    {
        // Work that the UI thread starts (threads, tasks) carries this value; it counts as busy
        // until it ends, so a command returns only when its work is done and posted. A background
        // thread of the app's own (an engine's loop, a link's reader) runs as long as the app: it
        // does not count.
        static readonly AsyncLocal<AndroidHost> work = new AsyncLocal<AndroidHost>(Moved);
        static readonly TimeSpan idleTimeout = TimeSpan.FromSeconds(30), settle = TimeSpan.FromMilliseconds(150);

        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly List<Activity> stack = new List<Activity>();
        internal readonly List<AlertDialog> dialogs = new List<AlertDialog>();
        readonly List<string> notes = new List<string>();
        readonly Dictionary<string, SharedPreferences> prefs = new Dictionary<string, SharedPreferences>();
        readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        readonly List<(BroadcastReceiver receiver, List<string> actions, Context context)> registered =
            new List<(BroadcastReceiver, List<string>, Context)>();
        Thread ui;
        int busy, starts;

        public static AndroidHost Current { get; private set; }

        // app: the app's assembly, with its Resources/ folder beside it; dataRoot: the device's
        // folder (the app's data under data/<package>), else $ANDROID_DATA, else a temp folder.
        public AndroidHost(Assembly app, string dataRoot = null)
        {
            App = app;
            DataRoot = dataRoot ?? System.Environment.GetEnvironmentVariable("ANDROID_DATA")
                ?? Path.Combine(Path.GetTempPath(), "android-stand-in");
            string dir = Path.Combine(Path.GetDirectoryName(app.Location), "Resources");
            PackageName = (string)XDocument.Load(Path.Combine(dir, "AndroidManifest.xml")).Root.Attribute("package");
            AppDir = Path.Combine(DataRoot, "data", PackageName);
            Current = this;
            Resources = new Resources(app, dir);
            Application = new Application();
        }

        public Assembly App { get; }
        public string DataRoot { get; }
        public string PackageName { get; }
        public Resources Resources { get; }
        public Application Application { get; }
        internal string AppDir { get; }

        public Activity Top => stack.LastOrDefault();

        // Starts the launcher activity (or the activity given, for tries behind the launcher) on
        // the calling thread, which becomes the UI thread.
        public void Start(Type activity = null)
        {
            Current = this;
            ui = Thread.CurrentThread;
            work.Value = this;
            Type launcher = activity ?? App.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
                && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            if (launcher == null)
                throw new InvalidOperationException("no activity with MainLauncher = true in " + App.GetName().Name);
            Post(() => Launch(new Intent(Application, launcher)));
            Idle();
        }

        // Reads commands until quit or the end of input, printing the screen after each.
        public int Run(TextReader input, TextWriter output, Type activity = null)
        {
            Start(activity);
            output.Write(Screen());
            string line;
            while (Top != null && (line = input.ReadLine()) != null)
            {
                output.WriteLine("> " + line);
                if (!Command(line))
                    break;
                output.Write(Screen());
            }
            return 0;
        }

        // Carries out one command and waits until the app is idle; false on quit.
        public bool Command(string line)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 3);
            string arg = words.Length > 1 ? words[1] : "";
            if (words[0] == "click" || words[0] == "dialog")
                arg = line.Trim().Substring(words[0].Length).Trim(); // names and buttons may have spaces
            AlertDialog dialog = dialogs.LastOrDefault(d => d.owner == Top);
            switch (words[0])
            {
                case "quit":
                    return false;
                case "":
                    return true;
                case "type":
                case "click":
                    View view = dialog != null ? null : Find(arg);
                    if (view == null)
                        Note(dialog != null ? "a dialog is open" : "no view " + arg + " on the screen");
                    else if (!view.Enabled)
                        Note(arg + " is disabled");
                    else if (words[0] == "click")
                        view.PerformClick();
                    else if (view is TextView text)
                        text.Text = words.Length > 2 ? words[2] : "";
                    break;
                case "dialog":
                    var button = dialog?.buttons.FirstOrDefault(b => string.Equals(b.text, arg, StringComparison.OrdinalIgnoreCase));
                    if (button?.text == null)
                        Note("no dialog button " + arg);
                    else
                    {
                        button.Value.handler?.Invoke(dialog, new DialogClickEventArgs());
                        dialog.Dismiss();
                    }
                    break;
                case "broadcast":
                    Post(() => Deliver(new Intent(arg)));
                    break;
                case "back":
                    if (dialog != null)
                        dialog.Dismiss();
                    else
                        Top?.OnBackPressed();
                    break;
                default:
                    Note("unknown command: " + line + " (type ID TEXT, click ID, dialog BUTTON, back, broadcast ACTION, quit)");
                    break;
            }
            Idle();
            return true;
        }

        View Find(string idName)
        {
            int id;
            try { id = Resources.Id("id", idName); } catch (InvalidOperationException) { return ViewNames.Find(Top?.content, idName); }
            View view = Top?.FindViewById(id);
            return view?.Visibility == ViewStates.Visible ? view : null;
        }

        // The screen as text: the top activity's views (id name and text), its open dialogs with
        // their buttons, then the toasts and system messages since the last call.
        public string Screen()
        {
            var s = new StringBuilder();
            Activity top = Top;
            if (top == null)
                s.AppendLine("=== no activity: the app has ended ===");
            else
            {
                string label = Resources.Text(top.GetType().GetCustomAttribute<ActivityAttribute>()?.Label);
                s.AppendLine("=== " + top.GetType().Name + (label == null ? "" : ": " + label) + " ===");
                if (top.content != null)
                    Print(top.content, 0, s);
                foreach (AlertDialog d in dialogs.Where(d => d.owner == top))
                {
                    s.AppendLine("--- dialog: " + d.title + " ---");
                    if (d.message != null)
                        s.AppendLine(d.message);
                    s.AppendLine(string.Join(" ", d.buttons.Select(b => "[" + b.text + "]")));
                }
            }
            lock (notes)
            {
                notes.ForEach(n => s.AppendLine("* " + n));
                notes.Clear();
            }
            return s.ToString();
        }

        void Print(View view, int depth, StringBuilder s)
        {
            if (view.Visibility != ViewStates.Visible)
                return;
            s.Append(' ', depth * 2).Append(view.GetType().Name);
            string id = Resources.Name("id", view.Id) ?? view.ContentDescription;
            if (id != null)
                s.Append(' ').Append(id);
            if (view is TextView text)
                s.Append(": \"").Append(text.Text).Append('"');
            if (view is CompoundButton button)
                s.Append(button.Checked ? " [x]" : " [ ]");
            if (!view.Enabled)
                s.Append(" (disabled)");
            s.AppendLine();
            if (view is ViewGroup group)
                foreach (View child in group.children)
                    Print(child, depth + 1, s);
        }

        internal void Note(string text)
        {
            lock (notes)
                notes.Add(text);
        }

        internal void Post(Action action)
        {
            queue.Add(action);
        }

        internal void RunOnUiThread(Action action)
        {
            if (Thread.CurrentThread == ui)
                action();
            else
                Post(action);
        }

        // Runs the UI queue until it is empty and no work started from the UI thread runs. A thread
        // counts only once it runs, so the host waits a moment before it takes the app as idle.
        void Idle()
        {
            DateTime end = DateTime.UtcNow + idleTimeout;
            DateTime quiet = DateTime.UtcNow + settle;
            while (DateTime.UtcNow < quiet)
            {
                if (queue.TryTake(out Action action, 10))
                    action();
                if (Volatile.Read(ref busy) != 0 || queue.Count != 0)
                    quiet = DateTime.UtcNow + settle;
                if (DateTime.UtcNow > end)
                {
                    Note("still busy: work goes on in the background");
                    return;
                }
            }
        }

        static void Moved(AsyncLocalValueChangedArgs<AndroidHost> e)
        {
            if (!e.ThreadContextChanged || Thread.CurrentThread.IsBackground && !Thread.CurrentThread.IsThreadPoolThread)
                return;
            if (e.PreviousValue != null && e.PreviousValue.ui != Thread.CurrentThread)
                Interlocked.Decrement(ref e.PreviousValue.busy);
            if (e.CurrentValue != null && e.CurrentValue.ui != Thread.CurrentThread)
                Interlocked.Increment(ref e.CurrentValue.busy);
        }

        internal void Launch(Intent intent)
        {
            if (intent.Component == null)
            {
                Note("no app here handles " + intent);
                return;
            }
            if ((intent.Flags & ActivityFlags.NewTask) != 0)
                Note("started " + intent.Component.FullName + " in a new task");
            if ((intent.Flags & ActivityFlags.ClearTask) != 0)
                foreach (Activity old in stack.ToArray())
                    Destroy(old, false);
            Activity below = Top;
            if (below != null)
            {
                below.started = false;
                if (below.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                    Destroy(below, false);
            }
            var activity = (Activity)Activator.CreateInstance(intent.Component, true);
            activity.Intent = intent;
            stack.Add(activity);
            activity.OnCreate(null);
            Show(activity);
        }

        void Show(Activity activity)
        {
            if (activity.IsFinishing)
                return;
            if (!activity.started)
                activity.OnStart();
            activity.started = true;
            if (activity.IsFinishing)
                return;
            activity.OnResume();
        }

        // Ends an activity; when it was on top, the one below comes back.
        internal void Destroy(Activity activity, bool showBelow = true)
        {
            if (!stack.Contains(activity))
                return;
            bool top = activity == Top;
            activity.OnDestroy();
            stack.Remove(activity);
            dialogs.RemoveAll(d => d.owner == activity);
            if (top && showBelow && Top != null)
                Show(Top);
        }

        // The app's classes of a kind whose [IntentFilter] names the action.
        IEnumerable<Type> Answering(Type kind, string action)
        {
            return App.GetTypes().Where(t => kind.IsAssignableFrom(t)
                && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(action)));
        }

        // Hands a broadcast to the app's receivers whose [IntentFilter] names its action and to
        // those registered at run time for it.
        internal void Deliver(Intent intent)
        {
            var receivers = Answering(typeof(BroadcastReceiver), intent.Action)
                .Select(t => ((BroadcastReceiver)Activator.CreateInstance(t, true), (Context)Application))
                .Concat(registered.Where(r => r.actions.Contains(intent.Action)).Select(r => (r.receiver, r.context))).ToList();
            Note("broadcast " + intent.Action + (receivers.Count == 0 ? ": no receiver"
                : " to " + string.Join(", ", receivers.Select(r => r.Item1.GetType().FullName))));
            receivers.ForEach(r => r.Item1.OnReceive(r.Item2, intent));
        }

        internal void Register(BroadcastReceiver receiver, List<string> actions, Context context)
        {
            registered.Add((receiver, actions, context));
        }

        internal void Unregister(BroadcastReceiver receiver)
        {
            registered.RemoveAll(r => r.receiver == receiver);
        }

        // Starts the app's service whose [IntentFilter] names the action (created once, then
        // handed each start); false when none does.
        internal bool StartService(Intent intent)
        {
            Type type = Answering(typeof(Service), intent.Action).FirstOrDefault();
            if (type == null)
            {
                Note("no service answers " + intent.Action);
                return false;
            }
            Post(() =>
            {
                if (!services.TryGetValue(type, out Service service))
                {
                    services[type] = service = (Service)Activator.CreateInstance(type, true);
                    Note("started service " + type.FullName);
                }
                service.OnStartCommand(intent, 0, ++starts);
            });
            return true;
        }

        internal ISharedPreferences Preferences(string name)
        {
            lock (prefs)
            {
                if (!prefs.TryGetValue(name, out SharedPreferences p))
                    prefs[name] = p = new SharedPreferences(Path.Combine(AppDir, "shared_prefs", name + ".xml"));
                return p;
            }
        }
    }
}
