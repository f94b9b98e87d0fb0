// Stand-in for Android.Views, Android.Widget, Android.Text.Method and Android.Database
// (Mono.Android): views are plain objects in a tree (an id, a text where they have one, a Click
// event, a visibility), built from the app's layout XML; AndroidHost prints them.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Text.Method;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Gone = 8,
    }

    public class View : Java.Lang.Object
    {
        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public int Id { get; set; }

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        // The host shows it as the view's name where the view has no resource id (views an app
        // builds in code).
        public string ContentDescription { get; set; }

        public event EventHandler Click;

        // Colours change only the look, which this stand-in does not draw.
        public void SetBackgroundColor(Android.Graphics.Color color)
        {
        }

        public bool PerformClick()
        {
            if (Click == null)
                return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        public virtual View FindViewById(int id)
        {
            return Id == id ? this : null;
        }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public void AddView(View child)
        {
            children.Add(child);
        }

        public void RemoveAllViews()
        {
            children.Clear();
        }

        public override View FindViewById(int id)
        {
            View found = base.FindViewById(id);
            for (int i = 0; found == null && i < children.Count; i++)
                found = children[i].FindViewById(id);
            return found;
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly Context context;

        LayoutInflater(Context context)
        {
            this.context = context;
        }

        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        // The app inflates with attachToRoot false only: the view is returned, not added to root.
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            return Build(XDocument.Load(context.Resources.LayoutFile(resource)).Root);
        }

        // An element names a widget of this stand-in (LinearLayout, TextView...).
        View Build(XElement e)
        {
            string name = e.Name.LocalName;
            Type type = typeof(View).Assembly.GetType("Android.Widget." + name);
            if (type == null)
                throw new InvalidOperationException("Error inflating class " + name);
            View view = (View)Activator.CreateInstance(type, context);
            var res = context.Resources;
            string id = (string)e.Attribute(android + "id");
            if (id != null)
                view.Id = res.Id("id", id.Substring(id.IndexOf('/') + 1));
            if (view is Android.Widget.TextView text)
                text.Text = res.Text((string)e.Attribute(android + "text")) ?? "";
            foreach (XElement child in e.Elements())
                ((ViewGroup)view).AddView(Build(child));
            return view;
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context)
        {
        }

        string text = "";

        // Set by the app or typed by the user; either way TextChanged follows.
        public string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs(text));
            }
        }

        public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;

        public IMovementMethod MovementMethod { get; set; }

        // Wrapping is look only: the printed screen shows the whole text.
        public void SetSingleLine(bool singleLine)
        {
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context)
        {
        }
    }

    public enum ToastLength
    {
        Long = 1,
    }

    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text)
        {
            this.text = text;
        }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(text);
        }

        public void Show()
        {
            AndroidHost.Current.Note("toast: " + text);
        }
    }

    // Rows of a list from maps: the value under from[i] goes into the text view to[i] of the row layout.
    public class SimpleAdapter : Java.Lang.Object
    {
        readonly Context context;
        readonly IList<IDictionary<string, object>> data;
        readonly int resource;
        readonly string[] from;
        readonly int[] to;

        public SimpleAdapter(Context context, IList<IDictionary<string, object>> data, int resource, string[] from, int[] to)
        {
            this.context = context;
            this.data = data;
            this.resource = resource;
            this.from = from;
            this.to = to;
        }

        public int Count => data.Count;

        public View GetView(int position, View convertView, ViewGroup parent)
        {
            View row = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
            for (int i = 0; i < from.Length; i++)
                if (row.FindViewById(to[i]) is TextView text)
                    text.Text = data[position].TryGetValue(from[i], out object value) ? value?.ToString() ?? "" : "";
            return row;
        }
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod
    {
    }

    // Makes the links in a text view's text clickable; the printed screen shows the text as it is.
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}

namespace Android.Database
{
    public abstract class DataSetObserver : Java.Lang.Object
    {
        public virtual void OnChanged()
        {
        }
    }
}
