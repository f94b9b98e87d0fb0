using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using AW = Android.Widget;

namespace System.Windows.Forms
{
    public enum DialogResult
    {
        None,
        OK,
        Cancel,
        No,
    }

    /// <summary>
    /// A screen of controls shown as its activity's content: Show makes it the activity's own
    /// screen, ShowDialog puts it over the form shown before and calls back with the result once
    /// a DialogResult is set; the form below then comes back and the closed form is disposed.
    /// There is no layout here: the controls are shown in the order added, under the title.
    /// </summary>
    public class Form : Control
    {
        static readonly List<Form> shown = new List<Form>();
        DialogResult dialogResult;
        Action<DialogResult> closed;
        AW.LinearLayout layout;

        public Form()
        {
            Controls = new ControlCollection(this);
        }

        /// <summary>The view of the form on top, null when none is shown.</summary>
        public static View CurrentView
        {
            get { lock (shown) return shown.LastOrDefault()?.layout; }
        }

        /// <summary>The activity the form is shown in.</summary>
        public Activity Activity { get; set; }

        public ControlCollection Controls { get; private set; }

        /// <summary>Setting a result other than None closes a form shown by ShowDialog.</summary>
        public DialogResult DialogResult
        {
            get { return dialogResult; }
            set
            {
                dialogResult = value;
                if (value != DialogResult.None && closed != null)
                    Close();
            }
        }

        protected virtual string Title
        {
            get { return string.IsNullOrEmpty(Text) ? Name : Text; }
        }

        public void Show()
        {
            lock (shown)
            {
                shown.Clear();
                shown.Add(this);
            }
            Display();
        }

        public void ShowDialog(Action<DialogResult> callback)
        {
            dialogResult = DialogResult.None;
            closed = callback ?? (r => { });
            lock (shown)
                shown.Add(this);
            Display();
        }

        void Display()
        {
            Activity.RunOnUiThread(() => Activity.SetContentView(Layout()));
        }

        /// <summary>Builds the form's view anew from its controls.</summary>
        internal View Layout()
        {
            if (layout == null)
                layout = new AW.LinearLayout(Activity);
            layout.RemoveAllViews();
            layout.AddView(new AW.TextView(Activity) { Text = Title ?? "", ContentDescription = Name });
            foreach (Control c in Controls)
                layout.AddView(c.View(Activity));
            return layout;
        }

        internal void Relayout()
        {
            if (layout != null)
                Layout();
        }

        void Close()
        {
            Action<DialogResult> callback = closed;
            closed = null;
            Form below;
            lock (shown)
            {
                shown.Remove(this);
                below = shown.LastOrDefault();
            }
            if (below != null)
                Activity.RunOnUiThread(() => below.Activity.SetContentView(below.layout));
            callback(dialogResult);
            Dispose(true);
        }

        /// <summary>Cancels the form on top when it was shown by ShowDialog; false when there is none.</summary>
        public static bool CancelTop()
        {
            Form top;
            lock (shown)
                top = shown.LastOrDefault();
            if (top?.closed == null)
                return false;
            top.DialogResult = DialogResult.Cancel;
            return true;
        }

        protected virtual void OnControlAdded(Control control)
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public class ControlCollection : IEnumerable<Control>
        {
            readonly Form owner;
            readonly List<Control> controls = new List<Control>();

            internal ControlCollection(Form owner)
            {
                this.owner = owner;
            }

            public int Count => controls.Count;

            public Control this[int index] => controls[index];

            public void Add(Control control)
            {
                controls.Add(control);
                owner.OnControlAdded(control);
                if (owner.layout != null)
                    owner.layout.AddView(control.View(owner.Activity));
            }

            public IEnumerator<Control> GetEnumerator()
            {
                return controls.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return controls.GetEnumerator();
            }
        }
    }

    /// <summary>Messages as Android alert dialogs over the form on top, with an OK button.</summary>
    public static class MessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, "");
        }

        public static DialogResult Show(string text, string caption)
        {
            Dialog(text, caption, null, Android.Resource.String.Ok, 0);
            return DialogResult.OK;
        }

        /// <summary>The answer comes back through result: the positive button as OK, the negative as no.</summary>
        internal static void Dialog(string text, string caption, Action<DialogResult> result, int positive, int negative, DialogResult no = DialogResult.Cancel)
        {
            var activity = Form.CurrentView?.Context as Activity;
            activity.RunOnUiThread(() =>
            {
                var builder = new AlertDialog.Builder(activity).SetTitle(caption).SetMessage(text)
                    .SetPositiveButton(positive, (o, e) => result?.Invoke(DialogResult.OK));
                if (negative != 0)
                    builder.SetNegativeButton(negative, (o, e) => result?.Invoke(no));
                builder.Create().Show();
            });
        }
    }
}
