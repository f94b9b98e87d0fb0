using System.Windows.Forms;
using Android.App;
using Android.OS;
using jalvetra;

namespace lorvolia
{
    /// <summary>
    /// The app behind the licence check: loads the settings and the active vehicle, shows the home
    /// page and starts the engine. Back closes the screen on top, then the app.
    /// </summary>
    [Activity]
    public class HomeActivity : Activity
    {
        HomePage home;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            JALVETRAFactory.Init(FilesDir.Path);
            JALVETRAFactory.ReloadVehicle();
            home = new HomePage(this);
            JALVETRAFactory.ActivateEngines();
        }

        protected override void OnResume()
        {
            base.OnResume();
            home.UIReady();
        }

        protected override void OnDestroy()
        {
            home.Detach();
            base.OnDestroy();
        }

        public override void OnBackPressed()
        {
            if (!Form.CancelTop())
                base.OnBackPressed();
        }
    }
}
