/*
 * Queues one-time startup prompts on the home page: going to port settings when no port is set,
 * enabling update checks when that setting is absent, and creating a vehicle profile for an OBD-II
 * vehicle. CheckSettings runs on Attach and on every engine state change, and static flags keep
 * each prompt from being queued twice per process.
 */
using GalaSoft.MvvmLight.Messaging;
using jalvetra;

namespace jalvetra
{
	public class OnStartModule : HomePageModule
	{
		HomePage _homePage;
		private static bool doneGoSettings = false;
		/// <summary>
		/// The network prompt is only ever queued when JALVETRAFactory.PlatformWindows is set.
		/// Elsewhere the flag starts as done.
		/// </summary>
		private static bool doneEnableNetwork = !JALVETRAFactory.PlatformWindows;
		private static bool doneGoProfiles = false;

		public void StateChange(Engine engine, int state)
		{
			CheckSettings();
		}

		public void CheckSettings()
		{
			if(!doneGoSettings && Helpers.IsNullOrWhiteSpace(JALVETRAFactory.config.Port))
			{
				_homePage.EnqueueNotification(done => {
					MessageBoxHelpers.ShowYesNo (JALVETRAFactory.t("goto-settings-text"), JALVETRAFactory.t("goto-settings"), r => {
						doneGoSettings = true;
						if(r == System.Windows.Forms.DialogResult.OK) _homePage.TriggerAction("PortSettings");
						done();
					});
				});
				// Set right after queuing, so repeated state changes before the prompt closes
				// don't queue it again; each callback calls done when its box closes.
				doneGoSettings = true;
			}

			if(!doneEnableNetwork && JALVETRAFactory.config["check-updates"] == null)
			{
				_homePage.EnqueueNotification(done => {
					// The setting is written as auto before the message is shown, whatever the
					// user then does.
					JALVETRAFactory.config["check-updates"] = "auto";
					JALVETRAFactory.config.Save();
					MessageBoxHelpers.ShowOk (JALVETRAFactory.t("enable-network-text"), JALVETRAFactory.t("enable-network"), r => {
						done();
					});
				});
				doneEnableNetwork = true;
			}

			if(!doneGoProfiles && !Helpers.IsNullOrWhiteSpace(JALVETRAFactory.config.Port) && JALVETRAFactory.config.Vehicle == "OBD-II compatible")
			{
				_homePage.EnqueueNotification(done => {
					MessageBoxHelpers.ShowYesNo(JALVETRAFactory.t("goto-profiles-text"), JALVETRAFactory.t("goto-profiles"), r => {
						if(r == System.Windows.Forms.DialogResult.OK) _homePage.TriggerAction("VehicleNewProfile");
						done();
					});
				});
				doneGoProfiles = true;
			}
		}

		public void Attach(HomePage home)
		{
			_homePage = home;
			CheckSettings();
		}

		public void Detach()
		{
			_homePage = null;
		}

		public void UIReady()
		{
		}
	}
}
