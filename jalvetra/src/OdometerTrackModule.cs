/*
 * Detects driving missing from the record by comparing the ECU odometer with a stored baseline
 * plus the distance counted by the DistanceRun_fueling sensor. Attach subscribes
 * OnOdometerValueChanged to the ECUOdometer sensor, and StateChange records the OBD2 engine state;
 * a gap is prompted for at once when that state is 3, otherwise deferred until it becomes 3.
 * Showing the MissingTripForm detaches the listener.
 */
using System;

namespace jalvetra
{
	public class OdometerTrackModule : HomePageModule
	{
		HomePage _homePage;
		bool IsReady = false;

		public OdometerTrackModule()
		{

		}

		public void StateChange (Engine engine, int state)
		{
			OnEngineStateChanged(engine, state);
		}

		public void Attach (HomePage home)
		{
			_homePage = home;

			if(JALVETRAFactory.Registry.Sensor("ECUOdometer") != null)
			{
				JALVETRAFactory.Registry.AddListener("ECUOdometer", OnOdometerValueChanged, UpdateOdometerValueInterval);
			}
		}

		public void Detach ()
		{
			_homePage = null;
			DetachListener ();
		}

		public void DetachListener()
		{
			JALVETRAFactory.Registry.RemoveListener (OnOdometerValueChanged);
		}

		public void UIReady ()
		{
			IsReady = true;
		}

		const int UpdateOdometerValueInterval = 120000;
		bool waitingForEngineStateError = false;
		int LastEngineState = 0;

		private void OnOdometerValueChanged(Sensor sensor)
		{
			if(waitingForEngineStateError) return;

			double lastFuelingOdometer = JALVETRASensorFactory.GetLastFuelingOdometer();
			double ecuOdometer = sensor.Value;
			var empty = lastFuelingOdometer < 1.0;

			// A stored value below 1 means no baseline: ECU 1200 with 50 counted stores 1150.
			if(empty)
			{
				SaveOdometerValue(ecuOdometer);
				return;
			}

			// Baseline 1000 with 50 counted expects 1050; a reading further off than
			// OdometerThreshold is a gap.
			var missingTripFound = IsMissingTripFound (lastFuelingOdometer, ecuOdometer);

			if(missingTripFound)
			{
				if(LastEngineState == 3)
				{
					SuggestToEnterMissingTrip (ecuOdometer);
				}
				else
				{
					// Until state 3 arrives, further readings are ignored and OnEngineStateChanged
					// shows the prompt.
					waitingForEngineStateError = true;
				}
			}
		}

		public const string NO_MISSING_TRIP = "no-missing-trip";

		private void SuggestToEnterMissingTrip (double odometerValue)
		{
			SuggestToEnterMissingTrip (odometerValue, null);
		}

		private void SuggestToEnterMissingTrip (double odometerValue, System.Action successAction)
		{
			// Skipped until the page is attached and UIReady has run, and for good once the user
			// declines, which stores "true".
			if(_homePage != null && IsReady && JALVETRAFactory.config ["form-save-no-missing-trip"] != "true")
			{
				var okAction = successAction ?? (() => {});

				_homePage.RunOnUIThread (() => {

					var form = new MissingTripForm (_homePage.TheForm);
					form.Odometer = odometerValue;

					form.ShowDialog ((res) => {
						if(res == System.Windows.Forms.DialogResult.OK)
						{
							okAction();
						}
						else
						{
							JALVETRAFactory.config["form-save-no-missing-trip"] ="true";
							JALVETRAFactory.config.Save();
						}

					});
				});

				// Runs once the dialog is queued, not when it closes, so each attach prompts at
				// most once.
				DetachListener();
			}
		}

		private void OnEngineStateChanged (Engine engine, int state)
		{
			if(!(engine is OBD2Engine)) return;

			LastEngineState = state;

			if(waitingForEngineStateError && state == 3)
			{
				var odometerValue = JALVETRAFactory.Registry.Sensor("ECUOdometer").Value;
				waitingForEngineStateError = false;

				SuggestToEnterMissingTrip(odometerValue);
			}
		}

		private static void SaveOdometerValue (double value)
		{
			var distanceRun = GetDistanceRunFueling();
			double backUp = value - distanceRun;
			JALVETRASensorFactory.SetLastFuelingOdometer (backUp);
		}

		private static bool IsMissingTripFound(double savedOdometerValue, double ecuOdometerValue)
		{
			var distanceRun = GetDistanceRunFueling();
			var expectedOdometer = savedOdometerValue + distanceRun;
			return expectedOdometer >= 1.0 && Math.Abs (ecuOdometerValue - expectedOdometer) > JALVETRASensorFactory.OdometerThreshold;
		}

		private static double GetDistanceRunFueling()
		{
			return JALVETRAFactory.Registry.Sensor ("DistanceRun_fueling").Value;
		}
	}
}
