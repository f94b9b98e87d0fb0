// Stand-in for the adapter widgets of Android.Widget and for Android.Graphics.Color (Mono.Android):
// an ArrayAdapter builds each row from a layout and puts its item's text in a text view; spinners
// and lists keep their selection (none until the app makes one).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public class ArrayAdapter : Java.Lang.Object
    {
        readonly Context context;
        readonly int resource, fieldId;
        readonly List<object> items = new List<object>(); // the Java-side items (a C# string is a Java string)

        public ArrayAdapter(Context context, int resource) : this(context, resource, 0, new object[0]) { }

        public ArrayAdapter(Context context, int resource, IList objects) : this(context, resource, 0, objects) { }

        public ArrayAdapter(Context context, int resource, int textViewResourceId) : this(context, resource, textViewResourceId, new object[0]) { }

        public ArrayAdapter(Context context, int resource, Java.Lang.Object[] objects) : this(context, resource, 0, (IList)objects) { }

        public ArrayAdapter(Context context, int resource, int textViewResourceId, Java.Lang.Object[] objects) : this(context, resource, textViewResourceId, (IList)objects) { }

        // textViewResourceId: the text view in the row layout; 0 when the row is the text view.
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList objects)
        {
            this.context = context;
            this.resource = resource;
            fieldId = textViewResourceId;
            items.AddRange(objects.Cast<object>().Select(Jni.JavaVM.ToJava));
        }

        protected ArrayAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Java.Lang.Object GetItem(int position)
        {
            return (Java.Lang.Object)Jni.JavaVM.FromJava(items[position], typeof(Java.Lang.Object));
        }

        public virtual View GetView(int position, View convertView, ViewGroup parent)
        {
            return Row(position, convertView, parent);
        }

        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            return Row(position, convertView, parent);
        }

        View Row(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
            ((TextView)(fieldId == 0 ? view : view.FindViewById(fieldId))).Text = GetItem(position).ToString();
            return view;
        }
    }

    // The base of Android's spinners, with their selection (the forms layer's Spinner in
    // Widgets.Forms.cs shows its choice as text instead).
    public abstract class AbsSpinner : ViewGroup
    {
        protected AbsSpinner(Context context) : base(context)
        {
        }

        // -1: no item selected; the closed spinner then shows no item view.
        public int SelectedItemPosition { get; } = -1;

        public View SelectedView => null;
    }

    public class ListView : ViewGroup
    {
        public ListView(Context context) : base(context)
        {
        }

        // -1: no row checked.
        public int CheckedItemPosition { get; } = -1;
    }
}

namespace Android.Graphics
{
    // A colour as one ARGB int.
    public struct Color
    {
        readonly int argb;

        Color(int argb)
        {
            this.argb = argb;
        }

        public static Color Blue => new Color(unchecked((int)0xFF0000FF));

        public int ToArgb() => argb;

        public static int GetAlphaComponent(int color) => (color >> 24) & 0xFF;

        public static int GetRedComponent(int color) => (color >> 16) & 0xFF;

        public static int GetGreenComponent(int color) => (color >> 8) & 0xFF;

        public static int GetBlueComponent(int color) => color & 0xFF;

        public static Color Argb(int alpha, int red, int green, int blue) => new Color(alpha << 24 | red << 16 | green << 8 | blue);
    }
}
