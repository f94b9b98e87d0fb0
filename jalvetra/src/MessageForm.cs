/*
 * Shows an Android alert dialog in place of a form. Each body key is translated and the results
 * are joined by newlines under the translated title, with an OK button. ShowDialog reports OK
 * right after the dialog appears.
 */
using System;
using System.Windows.Forms;


namespace jalvetra
{
    public class MessageForm
    {
        readonly Form home;
        readonly string title;
        readonly string[] body;

        public MessageForm(Form home, string title, string[] body)
        {
            this.home = home;
            this.title = title;
            this.body = body;
        }

        /// <summary>
        /// The setter discards its value, so the dialog size is never affected.
        /// </summary>
        public int VerticalSizeScale
        {
            set
            {
            }
        }

        public void Show()
        {
            ShowDialog();
        }

        public DialogResult ShowDialog()
        {
            var builder = new Android.App.AlertDialog.Builder(home.Activity);

            string text = "";
            foreach (string b in body)
                text += JALVETRAFactory.t(title + "." + b, JALVETRAFactory.t(b)) + "\n";
            builder.SetMessage(text);

            builder.SetIcon(17301568);
            builder.SetTitle(JALVETRAFactory.t(title));
            builder.SetPositiveButton(Android.Resource.String.Ok, (ob, args) => {});
            builder.Create().Show();
            builder.Dispose();

            // This is returned as soon as the dialog is shown, because the button handler is
            // empty, so callers never learn what the user chose.
            return DialogResult.OK;
        }
    }
}
