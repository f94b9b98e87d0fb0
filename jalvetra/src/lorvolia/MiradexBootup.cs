/*
 * Starts the app on boot and relays charger plug and unplug events, using settings from the app's
 * default shared preferences file. On boot with autostart on, fullscreen mode launches
 * SplashActivity; otherwise the "lorvolia.MiradexService" action is started as a service. Power
 * events become HomeActivity START or STOP broadcasts. SimpleDataSetObserver rebuilds a
 * LinearLayout from a SimpleAdapter on each data change.
 */
using System;

using Android.App;
using Android.Content;
using Android.Util;
using Android.OS;
using Android.Content.PM;
using System.Linq;

using lorvolia.Helpers;

namespace lorvolia
{
	[BroadcastReceiver(Exported = true)]
	[IntentFilter(new[] { "android.intent.action.BOOT_COMPLETED",
					"android.intent.action.QUICKBOOT_POWERON",
					"com.htc.intent.action.QUICKBOOT_POWERON"})]
	class MiradexBootup : BroadcastReceiver
	{
		public override void OnReceive(Context context, Intent intent)
		{
			// Package name plus "_preferences" is the file Android's default shared preferences
			// use, so values saved from a preference screen are read here.
			var prefs = context.GetSharedPreferences(context.ApplicationInfo.PackageName + "_preferences", FileCreationMode.Private);
			bool AutostartEnabled = false;

			if (prefs.Contains("autostart") == true)
			{
				AutostartEnabled = prefs.GetBoolean("autostart", false);
				if (AutostartEnabled == true)
				{
					// If fullscreen mode is off or unset, control falls through to the service
					// start; the return after launching the activity stops the service from also
					// starting.
					if (prefs.Contains("autostart-fullscreen-mode") == true)
					{
						bool FullScreenMode = false; // default when key doesn't exist

						FullScreenMode = prefs.GetBoolean("autostart-fullscreen-mode", false);
						if (FullScreenMode == true)
						{
							Intent i = new Intent(context, typeof(SplashActivity));
							// A receiver's context has no activity task, so NewTask is needed to
							// start an activity from it.
							i.AddFlags(ActivityFlags.NewTask);
							context.StartActivity(i);
							return;
						}
					}
					Intent miradexIntent = new Intent("lorvolia.MiradexService");
					miradexIntent.SetPackage(context.PackageName);
					// From Android O, StartForegroundService is used; earlier versions use
					// StartService.
					if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
						context.StartForegroundService(miradexIntent);
					else
						context.StartService(miradexIntent);
				}
			}
		}
	}

	[BroadcastReceiver(Exported = true)]
	[IntentFilter(new[] { "android.intent.action.ACTION_POWER_CONNECTED", "android.intent.action.ACTION_POWER_DISCONNECTED" })]
	class MiradexPowerReceiver : BroadcastReceiver
	{
		public override void OnReceive(Context context, Intent intent)
		{
			var prefs = context.GetSharedPreferences(context.ApplicationInfo.PackageName + "_preferences", FileCreationMode.Private);
			bool startOnCharge = false;

			if (intent.Action == "android.intent.action.ACTION_POWER_CONNECTED")
			{
				if (prefs.Contains("power-start-on-charge") == true)
				{
					startOnCharge = prefs.GetBoolean("power-start-on-charge", false);
					if (startOnCharge == true)
					{
						Intent startIntent = new Intent("lorvolia.HomeActivity.START");
						context.SendBroadcast(startIntent);
					}
				}
			}
			if (intent.Action == "android.intent.action.ACTION_POWER_DISCONNECTED")
			{
				if (prefs.Contains("power-suspend-on-battery-timer") == true)
				{
					Intent stopIntent = new Intent("lorvolia.HomeActivity.STOP");
					context.SendBroadcast(stopIntent);
				}
			}
		}
	}

	class SimpleDataSetObserver : Android.Database.DataSetObserver
	{
		private Android.Widget.SimpleAdapter adapter;
		private int rootResId;
		private Android.App.Activity rootContext;
		private Action<Android.Views.View, int, int> OnItemClick;

		internal SimpleDataSetObserver(Android.App.Activity rootContext, int rootResId, Android.Widget.SimpleAdapter adapter, Action<Android.Views.View, int, int> OnItemClick)
		{
			this.rootContext = rootContext;
			this.adapter = adapter;
			this.rootResId = rootResId;
			this.OnItemClick = OnItemClick;

		}

		public override void OnChanged()
		{
			Android.Widget.LinearLayout ll = rootContext.FindViewById<Android.Widget.LinearLayout>(rootResId);
			ll.RemoveAllViews();

			for (int i = 0; i < adapter.Count; i++)
			{

				Android.Views.View item = adapter.GetView(i, null, ll);
				ll.AddView(item);
				// idx copies the loop counter so each click handler gets its own position rather
				// than the final value of i.
				int idx = i;
				item.Click += (sender, e) => OnItemClick(item, idx, idx);
			}
			ll.Dispose();
			base.OnChanged();
		}

	}
}
