using System;
using System.Linq;
using System.Windows.Forms;

namespace jalvetra
{
    /// <summary>
    /// Base of the app's forms. Each Add* puts a label named id (its text translated) and, for an
    /// input, the input named GetTBId(id); actions are buttons named by their id. Texts are looked
    /// up as TName + "." + key, else as key (TName is the form's Name unless set).
    /// </summary>
    public class JALVETRAForm : Form
    {
        string tname;

        public JALVETRAForm(Form parent)
        {
            Activity = parent?.Activity;
        }

        public string TName
        {
            get { return tname ?? Name; }
            set { tname = value; }
        }

        /// <summary>Layout hints for a screen that draws two columns; the host's text screen lists the controls.</summary>
        public bool TwoColumns { get; set; }

        public float Column1Weight { get; set; }

        public string t(string key)
        {
            return JALVETRAFactory.t(TName + "." + key, JALVETRAFactory.t(key));
        }

        protected override string Title
        {
            get { return t(Name); }
        }

        /// <summary>
        /// A label added without text shows its Name translated; an unnamed input added right after
        /// a named label is named as that label's input.
        /// </summary>
        protected override void OnControlAdded(Control control)
        {
            if (control is Label && control.Text == "" && !string.IsNullOrEmpty(control.Name))
                control.Text = t(control.Name);
            Control previous = Controls.Count > 1 ? Controls[Controls.Count - 2] : null;
            if (!(control is Label) && string.IsNullOrEmpty(control.Name) && previous is Label && !string.IsNullOrEmpty(previous.Name))
                control.Name = GetTBId(previous.Name);
        }

        public string GetTBId(string id)
        {
            return id + "Text";
        }

        /// <summary>The control named so: for an input's id, its label.</summary>
        public Control Get(string name)
        {
            return Controls.FirstOrDefault(c => c.Name == name);
        }

        public Label AddLabel(string id)
        {
            var l = new Label { Name = id };
            Controls.Add(l);
            return l;
        }

        T AddInput<T>(string id, T input) where T : Control
        {
            AddLabel(id);
            Controls.Add(input);
            return input;
        }

        public ComboBox AddComboBox(string id, string[] items)
        {
            return AddComboBox(id, items, null);
        }

        /// <summary>selected: the item selected at first, none when null.</summary>
        public ComboBox AddComboBox(string id, string[] items, string selected)
        {
            var c = AddInput(id, new ComboBox());
            Helpers.AddRange(c.Items, items);
            if (selected != null)
                c.SelectedItem = selected;
            return c;
        }

        public TextBox AddTextBox(string id)
        {
            return AddInput(id, new TextBox());
        }

        /// <summary>lines: the rows the box spans on a drawn screen.</summary>
        public TextBox AddTextBox(string id, int lines)
        {
            return AddTextBox(id);
        }

        /// <summary>isNumeric: the keyboard a device offers for it (digits); any text is taken.</summary>
        public TextBox AddTextBox(string id, bool isNumeric)
        {
            return AddTextBox(id);
        }

        /// <summary>The box's own text is the help text (TName + "." + id + ".help"), when there is one.</summary>
        public BooleanBox AddBoolean(string id, bool value)
        {
            string help = t(id + ".help");
            return AddInput(id, new BooleanBox { Value = value, Text = help == id + ".help" ? "" : help });
        }

        /// <summary>A box that takes its items or any text; a plain text box when there are no items.</summary>
        public Control AddComboBoxOrText(string id, string[] items)
        {
            if (items == null || items.Length == 0)
                return AddTextBox(id);
            return AddComboBox(id, items);
        }

        public void AddSplitter()
        {
            Controls.Add(new Control());
        }

        public void CreateAction(string id, Action<string> action)
        {
            var b = new Button { Name = id, Text = t(id) };
            b.Click += (s, e) => action(id);
            Controls.Add(b);
        }

        public void AddOkAction(Action<string> action)
        {
            AddOkAction("OK", action);
        }

        public void AddOkAction(string caption, Action<string> action)
        {
            CreateAction(caption, action);
        }

        public void AddCancelAction()
        {
            CreateAction("Cancel", id => DialogResult = DialogResult.Cancel);
        }

        /// <summary>Shows the controls again after some were added, shown or hidden.</summary>
        public void UpdateLayout()
        {
            Relayout();
        }
    }

    /// <summary>Questions as alert dialogs; Yes and OK both come back as DialogResult.OK.</summary>
    public static class MessageBoxHelpers
    {
        public static void ShowYesNo(string text, string title, Action<DialogResult> result)
        {
            MessageBox.Dialog(text, title, result, Android.Resource.String.Yes, Android.Resource.String.No, DialogResult.No);
        }

        public static void ShowOkCancel(string text, string title, Action<DialogResult> result)
        {
            MessageBox.Dialog(text, title, result, Android.Resource.String.Ok, Android.Resource.String.Cancel);
        }

        public static void ShowOk(string text, string title, Action<DialogResult> result)
        {
            MessageBox.Dialog(text, title, result, Android.Resource.String.Ok, 0);
        }
    }
}
