/*
 * Implements desktop-style form controls on top of Android views. Each Control keeps its own state
 * (name, text, enabled, visible) and builds its Android view only when first asked for it; after
 * that, every state change is copied into the view by Sync. Input from a view goes through the
 * subclass's handler, which sets the control's own property and so raises the control's events.
 * The syncing flag keeps the values Sync writes from coming back as input. ComboBox keeps its
 * selected index and text in step with its ObjectCollection, which reports every add, clear and
 * removal so that the index keeps pointing at the same item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using AW = Android.Widget;

namespace System.Windows.Forms
{
    /// <summary>
    /// The app's desktop-style controls on Android: a control keeps its state and, once its form is
    /// shown, an Android view that mirrors it; what the user types or picks comes back as the
    /// control's events. The view is named after the control's Name.
    /// </summary>
    public class Control
    {
        /// <summary>
        /// The text is never null, because the setter turns null into "".
        /// </summary>
        string name, text = "";
        bool enabled = true, visible = true;
        /// <summary>
        /// The view stays null until View is first called. Until then Sync does nothing, and the
        /// state set meanwhile is applied when the view is created.
        /// </summary>
        internal View view;
        /// <summary>
        /// This flag is true only while Sync writes into the view, so the view's change handlers
        /// can tell those writes apart from user input.
        /// </summary>
        protected bool syncing;

        public string Name
        {
            get { return name; }
            set { name = value; Sync(); }
        }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? ""; Sync(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Sync(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Sync(); }
        }

        /// <summary>Declared for the forms that listen to it; the Android host has no focus to lose.</summary>
        public event EventHandler LostFocus;

        /// <summary>
        /// The view is created once and cached. Sync runs right after creation so the new view
        /// shows any state set before the form was shown.
        /// </summary>
        internal View View(Context context)
        {
            if (view == null)
            {
                view = CreateView(context);
                Sync();
            }
            return view;
        }

        protected virtual View CreateView(Context context)
        {
            return new View(context);
        }

        /// <summary>Copies the state into the view, without echoing its events back.</summary>
        protected void Sync()
        {
            if (view == null)
                return;
            syncing = true;
            try
            {
                // A null or empty Name leaves the view without a description.
                view.ContentDescription = string.IsNullOrEmpty(name) ? null : name;
                view.Enabled = enabled;
                view.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
                // Text is written only when it differs. An edit the user just typed, which comes
                // back through Text, therefore leaves the view alone.
                if (view is AW.TextView tv && tv.Text != Text)
                    tv.Text = Text;
                SyncView();
            }
            finally { syncing = false; }
        }

        protected virtual void SyncView()
        {
        }
    }

    public class Label : Control
    {
        public System.Drawing.Color ForeColor { get; set; }

        protected override View CreateView(Context context)
        {
            return new AW.TextView(context);
        }
    }

    public class Button : Control
    {
        public event EventHandler Click;

        protected override View CreateView(Context context)
        {
            var b = new AW.Button(context);
            // Handlers receive the control as sender, not the Android button.
            b.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
            return b;
        }
    }

    public class TextBox : Control
    {
        /// <summary>Raised on every change, whether set in code or typed.</summary>
        public event EventHandler TextChanged;

        public override string Text
        {
            get { return base.Text; }
            set
            {
                // Equal text returns early, with null counting as "". TextChanged then fires only
                // on a real change, and a value that comes back from the view ends the round trip.
                if (base.Text == (value ?? ""))
                    return;
                base.Text = value;
                TextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override View CreateView(Context context)
        {
            var e = new AW.EditText(context);
            // Changes made by Sync are ignored here. Text the user types goes through Text and
            // raises TextChanged.
            e.TextChanged += (s, a) => { if (!syncing) Text = a.Text; };
            return e;
        }
    }

    public class CheckBox : Control
    {
        bool isChecked;

        /// <summary>CheckStateChanged follows a change only, not a set to the current value.</summary>
        public event EventHandler CheckStateChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                // The view is updated before the event handlers run.
                Sync();
                CheckStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override View CreateView(Context context)
        {
            var c = new AW.CheckBox(context);
            // The syncing check here works the same way as in TextBox.
            c.CheckedChange += (s, a) => { if (!syncing) Checked = a.IsChecked; };
            return c;
        }

        protected override void SyncView()
        {
            ((AW.CheckBox)view).Checked = isChecked;
        }
    }

    public enum ComboBoxStyle
    {
        DropDown,
        DropDownList,
    }

    /// <summary>
    /// A list to pick from. DropDown (the default) also keeps a text that is not in the list;
    /// DropDownList only takes its items. SelectedIndexChanged follows every change of the
    /// selection, made in code or by the user.
    /// </summary>
    public class ComboBox : Control
    {
        /// <summary>
        /// -1 means nothing is selected; with no items, -1 is the only valid index.
        /// </summary>
        int selectedIndex = -1;

        public ComboBox()
        {
            Items = new ObjectCollection(this);
        }

        public ComboBoxStyle DropDownStyle { get; set; }

        public ObjectCollection Items { get; private set; }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Items.Count)
                    throw new ArgumentOutOfRangeException("SelectedIndex", value, "no item " + value + " in " + Name);
                // Selecting -1 also clears the text.
                Select(value, value == -1 ? "" : Items[value].ToString());
            }
        }

        void Select(int index, string text)
        {
            // The change is measured before the assignment, so reselecting the current index
            // refreshes the text but raises no event.
            bool changed = index != selectedIndex;
            selectedIndex = index;
            base.Text = text;
            if (changed)
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        public object SelectedItem
        {
            get { return selectedIndex == -1 ? null : Items[selectedIndex]; }
            // An item that is not in the list gives -1 and clears the selection.
            set { SelectedIndex = Items.IndexOf(value); }
        }

        /// <summary>An item's text selects it; other text stays only in a DropDown box.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                // The first item whose ToString equals the text wins. This setter writes base.Text
                // directly and raises no text event of its own.
                int i = Items.IndexOfText(value);
                if (i != -1)
                    SelectedIndex = i;
                else if (DropDownStyle == ComboBoxStyle.DropDown)
                    Select(-1, value);
                else
                    Sync();
            }
        }

        protected override View CreateView(Context context)
        {
            var s = new AW.Spinner(context);
            // Text from the spinner goes through Text, so the user choosing an item's text selects
            // that item.
            s.TextChanged += (o, a) => { if (!syncing) Text = a.Text; };
            return s;
        }

        protected override void SyncView()
        {
            ((AW.Spinner)view).Items = Items.Cast<object>().Select(i => i.ToString()).ToList();
        }

        /// <summary>
        /// For example, with index 3 selected, removing item 1 shifts the index to 2, which is
        /// still the same item, and raises no event. Removing item 3 instead clears the selection
        /// and raises SelectedIndexChanged. Add passes -1, so only the view is refreshed.
        /// </summary>
        internal void Changed(int removedAt)
        {
            if (removedAt != -1 && removedAt < selectedIndex)
                selectedIndex--;
            else if (removedAt != -1 && removedAt == selectedIndex)
                Select(-1, "");
            Sync();
        }

        public class ObjectCollection : IEnumerable
        {
            readonly ComboBox owner;
            readonly List<object> items = new List<object>();

            internal ObjectCollection(ComboBox owner)
            {
                this.owner = owner;
            }

            public int Count => items.Count;

            public object this[int index] => items[index];

            public void Add(object item)
            {
                items.Add(item);
                owner.Changed(-1);
            }

            public void Clear()
            {
                // The selection is cleared first, so SelectedIndexChanged, if raised, fires while
                // the items still exist. Changed(-1) afterwards only refreshes the view.
                owner.SelectedIndex = -1;
                items.Clear();
                owner.Changed(-1);
            }

            public void Remove(object item)
            {
                int i = items.IndexOf(item);
                if (i == -1)
                    return;
                items.RemoveAt(i);
                // Changed receives the old position, so the selected index can be adjusted.
                owner.Changed(i);
            }

            public int IndexOf(object item)
            {
                return items.IndexOf(item);
            }

            internal int IndexOfText(string text)
            {
                // FindIndex returns the first match, or -1 when no item's ToString equals the
                // text.
                return items.FindIndex(i => i.ToString() == text);
            }

            public IEnumerator GetEnumerator()
            {
                return items.GetEnumerator();
            }
        }
    }
}
