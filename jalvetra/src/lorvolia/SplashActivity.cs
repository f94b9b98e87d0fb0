using Android.App;
using Android.Content;
using Android.OS;

namespace lorvolia
{
    /// <summary>
    /// The launcher: checks the licence and sends an unlicensed user to the activation screen.
    /// AuthActivity starts it again (extras DEADBEAF and CACHEDAYS) once a licence is found; the
    /// check runs again all the same.
    /// </summary>
    [Activity(MainLauncher = true)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (!new SiteLicenseService(this).CanStartApplication())
            {
                Intent intent = new Intent(this, typeof(AuthActivity));
                intent.PutExtra(AuthActivity.CheckOnStart, AuthActivity.CheckOnStart);
                StartActivity(intent);
                Finish();
                return;
            }

            StartActivity(new Intent(this, typeof(HomeActivity)));
            Finish();
        }
    }
}
