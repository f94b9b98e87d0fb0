// Stand-in for Android.App (Mono.Android): activities and their attributes, the application
// context and alert dialogs. AndroidHost (AndroidHost.cs) runs them as the Android system would.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
    }

    public class Application : Context
    {
    }

    public class Activity : Context
    {
        internal View content;
        internal bool started; // OnStart has run since the activity last came to the top

        public Intent Intent { get; set; }

        public bool IsFinishing { get; private set; }

        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnStart()
        {
        }

        protected internal virtual void OnResume()
        {
        }

        protected internal virtual void OnDestroy()
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        // Themes change only the look, which this stand-in does not draw.
        public void SetTheme(int resid)
        {
        }

        public void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.From(this).Inflate(layoutResID, null, false));
        }

        public void SetContentView(View view)
        {
            content = view;
        }

        public View FindViewById(int id)
        {
            return content?.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        public void RunOnUiThread(Action action)
        {
            AndroidHost.Current.RunOnUiThread(action);
        }

        public void Finish()
        {
            IsFinishing = true;
            AndroidHost.Current.Post(() => AndroidHost.Current.Destroy(this));
        }
    }

    public class AlertDialog : Java.Lang.Object
    {
        internal readonly Context owner;
        internal string title, message;
        internal readonly List<(string text, EventHandler<DialogClickEventArgs> handler)> buttons =
            new List<(string, EventHandler<DialogClickEventArgs>)>();

        AlertDialog(Context owner)
        {
            this.owner = owner;
        }

        public void Show()
        {
            AndroidHost.Current.dialogs.Add(this);
        }

        public void Dismiss()
        {
            AndroidHost.Current.dialogs.Remove(this);
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context)
            {
                dialog = new AlertDialog(context);
            }

            string Text(int id) => dialog.owner.Resources.GetString(id);

            public Builder SetTitle(int titleId)
            {
                dialog.title = Text(titleId);
                return this;
            }

            public Builder SetTitle(string title)
            {
                dialog.title = title;
                return this;
            }

            public Builder SetMessage(int messageId)
            {
                return SetMessage(Text(messageId));
            }

            public Builder SetMessage(string message)
            {
                dialog.message = message;
                return this;
            }

            // Icons are not drawn here.
            public Builder SetIcon(int iconId)
            {
                return this;
            }

            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler)
            {
                // Each call adds one more button, in call order, and the negative setter does the
                // same; on Android a dialog has one positive and one negative slot, and setting
                // one again replaces its button.
                dialog.buttons.Add((Text(textId), handler));
                return this;
            }

            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.buttons.Add((Text(textId), handler));
                return this;
            }

            /// <summary>
            /// Create hands back the single dialog this builder has been filling, so calling it
            /// twice gives the same object; Android builds a new AlertDialog on each call.
            /// </summary>
            public AlertDialog Create()
            {
                return dialog;
            }
        }
    }
}
