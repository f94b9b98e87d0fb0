// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android): Forms.Init gives
// Xamarin.Forms its platform services (the UI thread of the Android stand-in, no drawing), and
// FormsApplicationActivity shows the application's current page as Android stand-in views, which
// the Android host prints: a Label as a TextView, any other element as a LinearLayout of its
// children, each named by its x:Name (StyleId). A page's alerts show as Android dialogs; the back
// key goes to the page first.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new PlatformServices((Activity)activity);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
        }

        class SystemResources : ISystemResourcesProvider
        {
            // No device styles here: the pages' text is printed, not drawn.
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        class PlatformServices : IPlatformServices
        {
            readonly Activity activity;
            readonly Thread main = Thread.CurrentThread;

            public PlatformServices(Activity activity)
            {
                this.activity = activity;
            }

            public bool IsInvokeRequired => Thread.CurrentThread != main;

            public string RuntimePlatform => Device.Android;

            public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

            public void BeginInvokeOnMainThread(Action action) => activity.RunOnUiThread(action);

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public Ticker CreateTicker() => throw Unsupported();
            public string GetHash(string input) => throw Unsupported();
            public string GetMD5Hash(string input) => throw Unsupported();
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw Unsupported();
            public Color GetNamedColor(string name) => throw Unsupported();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw Unsupported();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw Unsupported();
            public void OpenUriAction(Uri uri) => throw Unsupported();
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw Unsupported();
            public void QuitApplication() => throw Unsupported();
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw Unsupported();

            // The app's pages use none of these: nothing is drawn, animated, fetched or stored here.
            static Exception Unsupported([System.Runtime.CompilerServices.CallerMemberName] string member = null)
                => new NotSupportedException(member + " is not in the Xamarin.Forms platform stand-in");
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    using global::Android.Views;

    public class FormsApplicationActivity : Activity
    {
        Application application;

        public void LoadApplication(Application application)
        {
            this.application = application;
            application.MainPage.DescendantAdded += Changed;
            application.MainPage.DescendantRemoved += Changed;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => Alert(alert));
            Show();
        }

        public override void OnBackPressed()
        {
            if (application?.MainPage.SendBackButtonPressed() != true)
                base.OnBackPressed();
        }

        protected override void OnDestroy()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            if (application != null)
            {
                application.MainPage.DescendantAdded -= Changed;
                application.MainPage.DescendantRemoved -= Changed;
            }
            base.OnDestroy();
        }

        void Changed(object sender, ElementEventArgs e)
        {
            RunOnUiThread(Show);
        }

        void Show()
        {
            Page page = application.MainPage;
            while (page is IPageContainer<Page> container)
                page = container.CurrentPage;
            SetContentView(ToView(page));
        }

        // Each element shown has the platform up: an alert its page sent before shows now.
        View ToView(Element element)
        {
            if (element is VisualElement visual)
                visual.IsPlatformEnabled = true;
            if (element is Label label)
                return new TextView(this) { Text = label.Text ?? "", Visibility = Visibility(label), ContentDescription = label.StyleId };
            var group = new LinearLayout(this) { Visibility = Visibility(element), ContentDescription = element.StyleId };
            foreach (Element child in ((IElementController)element).LogicalChildren)
                group.AddView(ToView(child));
            return group;
        }

        static ViewStates Visibility(Element element) => (element as VisualElement)?.IsVisible == false ? ViewStates.Gone : ViewStates.Visible;

        // DisplayAlert with an OK button: the dialogs of the Android stand-in take their button
        // texts by the framework's string ids.
        void Alert(AlertArguments alert)
        {
            new AlertDialog.Builder(this).SetTitle(alert.Title).SetMessage(alert.Message)
                .SetPositiveButton(global::Android.Resource.String.Ok, (s, e) => alert.SetResult(true)).Create().Show();
        }
    }
}
