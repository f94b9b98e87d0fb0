// Stand-in for the Android.Widget parts the app's forms layer shows its controls with (Mono.Android):
// check boxes, drop-down lists, text-change events, and views named in code (ContentDescription)
// that the host finds by that name.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}

namespace Android.Widget
{
    public class CompoundButton : Button
    {
        bool isChecked;

        public CompoundButton(Context context) : base(context)
        {
            Click += (s, e) => Checked = !Checked;
        }

        // CheckedChange follows only a change of state.
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context)
        {
        }
    }

    // A drop-down list. Here it shows its chosen item as its text (so `type ID ITEM` chooses one,
    // through TextChanged); a click opens the list as a dialog whose buttons are the items.
    public class Spinner : TextView
    {
        public Spinner(Context context) : base(context)
        {
            Click += (s, e) => Open();
        }

        public IList<string> Items { get; set; } = new List<string>();

        void Open()
        {
            AlertDialog list = new AlertDialog.Builder(Context).Create();
            list.title = ContentDescription;
            foreach (string item in new List<string>(Items))
                list.buttons.Add((item, (o, e) => Text = item));
            list.Show();
        }
    }
}

namespace Android.Views
{
    static class ViewNames
    {
        // The visible view named so, depth first.
        internal static View Find(View view, string name)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
                return null;
            if (view.ContentDescription == name)
                return view;
            if (view is ViewGroup group)
                foreach (View child in group.children)
                    if (Find(child, name) is View found)
                        return found;
            return null;
        }
    }
}
