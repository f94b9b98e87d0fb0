using Android.App;
using Android.Content;
using jalvetra;

namespace lorvolia
{
    /// <summary>
    /// The service MiradexBootup starts on boot (autostart without full-screen mode): it runs in
    /// the foreground and, with a valid licence, starts the engine for the active vehicle.
    /// </summary>
    [Service]
    [IntentFilter(new[] { "lorvolia.MiradexService" })]
    public class MiradexService : Service
    {
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // Started through StartForegroundService, it must go to the foreground at once.
            StartForeground(1, new Notification());
            // The engine lies behind the licence check, as it does behind SplashActivity.
            if (new SiteLicenseService(this).CanStartApplication())
            {
                JALVETRAFactory.Init(FilesDir.Path);
                JALVETRAFactory.ReloadVehicleAndReconnect();
            }
            return StartCommandResult.Sticky;
        }
    }
}
