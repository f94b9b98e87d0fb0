// Stand-in for Android.App.Service and Notification (Mono.Android): a started service runs in the
// app's process; AndroidHost creates one instance per class, found by the action of its
// [IntentFilter], and hands it each start. Notifications are not drawn here.
using System;
using Android.Content;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    public enum StartCommandResult
    {
        Sticky = 1,
    }

    [Flags]
    public enum StartCommandFlags
    {
    }

    public class Notification : Java.Lang.Object
    {
    }

    public abstract class Service : Context
    {
        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            return StartCommandResult.Sticky;
        }

        // The service keeps running with a notification in the status bar.
        public void StartForeground(int id, Notification notification)
        {
            AndroidHost.Current.Note(GetType().FullName + " runs in the foreground");
        }
    }
}
