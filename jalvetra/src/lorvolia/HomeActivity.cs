using System.Windows.Forms;
using Android.App;
using Android.Content;
using Android.OS;
using jalvetra;

namespace lorvolia
{
    /// <summary>
    /// The app behind the licence check: loads the settings and the active vehicle, shows the home
    /// page and starts the engine; MiradexPowerReceiver's broadcasts start and stop it while it
    /// runs. Back closes the screen on top, then the app.
    /// </summary>
    [Activity]
    public class HomeActivity : Activity
    {
        HomePage home;
        readonly EngineReceiver engineReceiver = new EngineReceiver();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            XFormsActivity.Setup(this);
            JALVETRAFactory.Init(FilesDir.Path);
            JALVETRAFactory.ReloadVehicle();
            home = new HomePage(this);
            JALVETRAFactory.ActivateEngines();
            var filter = new IntentFilter("lorvolia.HomeActivity.START");
            filter.AddAction("lorvolia.HomeActivity.STOP");
            RegisterReceiver(engineReceiver, filter);
        }

        protected override void OnResume()
        {
            base.OnResume();
            home.UIReady();
        }

        protected override void OnDestroy()
        {
            UnregisterReceiver(engineReceiver);
            home.Detach();
            base.OnDestroy();
        }

        public override void OnBackPressed()
        {
            if (!Form.CancelTop())
                base.OnBackPressed();
        }

        // MiradexPowerReceiver's broadcasts: START on power connected, STOP on battery.
        class EngineReceiver : BroadcastReceiver
        {
            public override void OnReceive(Context context, Intent intent)
            {
                if (intent.Action == "lorvolia.HomeActivity.START")
                    JALVETRAFactory.ActivateEngines();
                else
                    JALVETRAFactory.StopEngines();
            }
        }
    }
}
