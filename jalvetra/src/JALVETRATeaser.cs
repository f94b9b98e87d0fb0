/*
 * Shows a long Android toast with the given text. The text-only overload takes the activity from
 * the current form view, and the work is posted to that activity's UI thread.
 */
using System.Windows.Forms;

using Android.Widget;

namespace jalvetra
{
    public class JALVETRATeaser
    {
        public static void Show(string text)
        {
            // If there is no current view, nothing is shown. If the view's context is not an
            // Activity, the cast yields null and the other overload returns silently.
            if(Form.CurrentView != null)
                Show(Form.CurrentView.Context as Android.App.Activity, text);
        }

        public static void Show(Android.App.Activity context, string text)
        {
            if(context == null)
                return;

            // Posting to the UI thread lets callers on worker threads use Show.
            context.RunOnUiThread(() =>
            {
                Toast toast = Toast.MakeText(context, text, ToastLength.Long);
                toast.Show();
            });
        }
    }
}
