using System.Linq;
using Android.App;
using Android.Content;
using Xamarin.Forms;

namespace jalvetra {
    /// <summary>
    /// Bridges the Xamarin.Forms pages (XFAPage) into the Android side: Activate pushes a page onto
    /// the App's NavigationPage and starts the activity that shows the App (lorvolia.XFormsActivity)
    /// when it is not up; Dispose takes the page off again. As ICloseAppService it closes that
    /// activity when App has popped its last page.
    /// </summary>
    public class XFormsAdapter : ICloseAppService {
        readonly Context context;
        bool started;
        Activity host;

        public XFormsAdapter(Context context) {
            this.context = context;
        }

        public App App { get; } = new App();

        // The pages run on Xamarin.Forms' own views; there is nothing of the platform to wrap in.
        public View PreparePlatformContent(XFAPage page, View root) {
            return root;
        }

        public void Activate(XFAPage page) {
            App.MainPage.Navigation.PushAsync(page);
            if (!started) {
                started = true;
                context.StartActivity(typeof(lorvolia.XFormsActivity));
            }
        }

        public void Dispose(XFAPage page) {
            if (App.MainPage.Navigation.NavigationStack.Contains(page))
                App.MainPage.Navigation.RemovePage(page);
        }

        // The activity, once created, shows the App.
        public App Attach(Activity activity) {
            host = activity;
            return App;
        }

        public void CloseXamarinForms() {
            host?.Finish();
            host = null;
            started = false;
        }
    }
}
