/*
 * Runs the license activation screen and the service behind it. When started with the CheckOnStart
 * extra and a stored license validates, AuthActivity forwards straight to SplashActivity;
 * otherwise it shows a form for entering a contract id. On submit,
 * SiteLicenseService.DownloadLicense runs on a background thread. It saves the id, fetches a
 * license file over HTTP, writes it to app storage and records an activation time in private
 * preferences. Its callback is moved back to the UI thread to report the outcome. The days-left
 * figure comes from that recorded time and a fixed 90-day window.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using jalvetra;
using System;
using System.IO;
using System.Net;
using Xamarin.Android.Net;

namespace lorvolia
{
    [Activity(Label = "@string/activate_title", NoHistory = true)]
    public class AuthActivity : Activity
    {
        /// <summary>
        /// Intent extra keys; OnCreate only checks whether each key is present, so any value turns
        /// the matching flag on.
        /// </summary>
        public const string CheckOnStart = "CheckOnStart";
        public const string DestroyActivityAndService = "DestroyActivityAndService";

        bool CheckOnStartValue = false;
        bool DestroyActivityAndServiceValue = false;

        bool AppStarted = false;

        /// <summary>
        /// Set from the text box on each click and read again in DownloadDone, where it is added to
        /// the order-management link for the "No more activations" case.
        /// </summary>
        private string ContractId;

        SiteLicenseService licenseService;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            // The theme is set before base.OnCreate so it applies when the activity's window and
            // views are built.
            SetTheme(Resource.Style.ProgressThemeCommonDialog);

            if (Intent.Extras != null)
            {
                if (Intent.Extras.ContainsKey(CheckOnStart))
                    CheckOnStartValue = true;
                if (Intent.Extras.ContainsKey(DestroyActivityAndService))
                    DestroyActivityAndServiceValue = true;
            }

            licenseService = new SiteLicenseService(this);

            base.OnCreate(bundle);
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Runs on every OnStart, including when the user comes back from the browser, so a
            // license downloaded meanwhile can forward to the splash screen without another click.
            if (CheckOnStartValue)
            {
                if (licenseService.CanStartApplication())
                {
                    RestartSplashActivity();
                    return;
                }
            }
            // The layout is inflated again on each OnStart, so the click handler is attached to
            // the new button and not stacked on an old one.
            SetContentView(Resource.Layout.activate);
            FindViewById<Button>(Resource.Id.activeContract).Click += HandleClick;
            FindViewById(Resource.Id.progress).Visibility = Android.Views.ViewStates.Gone;

            double days = licenseService.GetDaysLeft_LicensedNoVerification();

            // Zero means the license was never activated or is more than 90 days old; then the
            // label keeps only its layout text.
            if (days > 0)
            {
                TextView days_text = FindViewById<TextView>(Resource.Id.license_days_left);
                days_text.Text = days_text.Text + " " + string.Format(Resources.GetString(Resource.String.LicenseDaysLeft), days);
            }

            FindViewById<TextView>(Resource.Id.customerServicePhone).MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            // The resource text carries a _SERIAL_ placeholder that is replaced with the serial
            // the service read from AndroidID in its constructor.
            FindViewById<TextView>(Resource.Id.firstPackageName).Text = Resources.GetString(Resource.String.activePhoneIdText).Replace("_SERIAL_" , licenseService.getSerial());
            FindViewById<EditText>(Resource.Id.editTextContractId).Text = licenseService.getSavedContractId();
        }

        private void RestartSplashActivity()
        {
            AppStarted = true;
            Intent intent = new Intent(this, typeof(SplashActivity));
            // NewTask together with ClearTask empties the current task, so SplashActivity becomes
            // its root and Back cannot return here.
            intent.AddFlags(ActivityFlags.NewTask);
            intent.AddFlags(ActivityFlags.ClearTask);
            intent.PutExtra("DEADBEAF", "DEADBEAF");

            double days = licenseService.GetDaysLeft_LicensedNoVerification();

            // The days left are passed as a float, so a value such as 59.5 keeps its fraction.
            intent.PutExtra("CACHEDAYS", (float)days);

            this.StartActivity(intent);

            Finish();
        }

        void HandleClick(object sender, EventArgs e)
        {
            ContractId = FindViewById<EditText>(Resource.Id.editTextContractId).Text;

            // Ids shorter than four characters are rejected before any network call; the OK button
            // only closes the dialog.
            if (ContractId == null || ContractId.Length < 4)
            {
                new AlertDialog.Builder(this)
                             .SetMessage(Resource.String.activate_error_id_is_empty)
                             .SetIcon(Android.Resource.Drawable.IcDialogAlert)
                             .SetTitle(Resource.String.error_title)
                             .SetPositiveButton(Android.Resource.String.Ok, (ob, args) =>
                             {

                             })
                             .Create().Show();
                return;
            }

            // The button stays disabled until DownloadDone runs, which blocks a second download
            // starting while one is still pending.
            FindViewById<Button>(Resource.Id.activeContract).Enabled = false;
            FindViewById(Resource.Id.progress).Visibility = Android.Views.ViewStates.Visible;

            // The download uses blocking HttpWebRequest calls, so it runs off the UI thread;
            // ContractId is captured through the field.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(() => licenseService.DownloadLicense(ContractId, DownloadDoneCallback)));

            thread.Start();
        }

        private void DownloadDoneCallback(HttpStatusCode status, string result)
        {
            // DownloadLicense invokes this on the worker thread; views may only be touched on the
            // UI thread, so the work is posted there.
            this.RunOnUiThread(() => DownloadDone(status, result));
        }

        private void DownloadDone(HttpStatusCode status, string result)
        {

            // The download can finish after the user has left the screen; in that case no dialog
            // is shown on a closing activity.
            if (IsFinishing)
                return;

            FindViewById<Button>(Resource.Id.activeContract).Enabled = true;
            FindViewById(Resource.Id.progress).Visibility = Android.Views.ViewStates.Gone;

            if (status == HttpStatusCode.OK)
            {
                new AlertDialog.Builder(this)
                                 .SetMessage(Resource.String.activate_status_complete)
                                 .SetIcon(Android.Resource.Drawable.IcDialogInfo)
                                 .SetTitle(Resource.String.activate_status_complete__title)
                                 .SetPositiveButton(Android.Resource.String.Ok, (ob, args) =>
                                 {
                                     // Only when opened as a start-up check does confirming the
                                     // dialog leave for SplashActivity; otherwise the user stays
                                     // on this screen.
                                     if (CheckOnStartValue)
                                     {
                                         Finish();
                                         StartActivity(typeof(SplashActivity));
                                     }
                                 })
                                 .Create().Show();
            }
            else
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);

                // An exact match on the server's response body picks a Yes/No dialog; Yes opens
                // the order-management page for this contract id in a browser.
                if (result == "No more activations")
                {
                    builder.SetMessage(Resource.String.activate_error_no_more_activations);
                    builder.SetIcon(Android.Resource.Drawable.IcDialogAlert);
                    builder.SetTitle(Resource.String.error_title);
                    builder.SetPositiveButton(Android.Resource.String.Yes,
                                             (ob, args) => StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("http://licensing.example/payment/orders/manage/?contract_id=" + ContractId))));
                    builder.SetNegativeButton(Android.Resource.String.No, (ob, args) =>{});
                    builder.Create().Show();


                }
                else
                {

                    // 500 and 404 give the general error text. 404 is also what DownloadLicense
                    // reports for any local exception. Other codes give the verification text,
                    // including Unused, which is left when no response arrived at all.
                    string msg = (status == HttpStatusCode.InternalServerError
                                            || status == HttpStatusCode.NotFound
                                            ? Resources.GetString(Resource.String.activate_status_error_general)
                                            : Resources.GetString(Resource.String.activate_status_error_verification));
                    msg = msg + " " + JALVETRAFactory.t(result);

                    builder.SetMessage(msg);
                    builder.SetIcon(Android.Resource.Drawable.IcDialogAlert);
                    builder.SetTitle(Resource.String.error_title);
                    builder.SetPositiveButton(Android.Resource.String.Ok, (ob, args) =>{});
                    builder.Create().Show();
                }
            }
        }




    }


    public class SiteLicenseService : ILicenseService
    {
        

        Context Context;

        const string PREF_CONTRACTID = "contractid";

        protected ISharedPreferences decodedTrialPrefs;

        string serial;


        public SiteLicenseService(Context context)
        {
            Context = context;

            // Preferences are kept in a private file named after the package plus the suffix
            // _preferencesMarket. It holds the saved contract id and the activation time.
            decodedTrialPrefs = context.GetSharedPreferences(context.ApplicationInfo.PackageName
            + "_preferencesMarket", Android.Content.FileCreationMode.Private);

            serial = AndroidID.GetID(Context);
        }

       

        void ILicenseService.CheckAccess(ILicenseListenerSkeleton callback, bool forceCheck)
        {
        }

        void ILicenseService.DestroyChecker()
        {

        }
        public string getSerial()
        {
            return serial;
        }
        public string getSavedContractId() {
            return decodedTrialPrefs.GetString(PREF_CONTRACTID, "");
        }

        double ILicenseService.GetDaysLeft_WithTrial()
        {
            return 0;
        }

        /// <summary>
        /// Keeps the raw result of the last Validate call made by CanStartApplication.
        /// </summary>
        int validationResult = 0;

        public bool CanStartApplication()
        {
            double days = GetDaysLeft_LicensedNoVerification();

            // Anything under one day counts as expired here. For example, 0.6 days left refuses
            // start-up, although OnStart would still show 0.6.
            if(days < 1  )
                return false;

            Java.IO.File sdCard = Android.OS.Environment.ExternalStorageDirectory;
            string loc = Path.Combine(sdCard.AbsolutePath, "miradex");
            

            string serial = AndroidID.GetID(Context);

            // The license is checked first in the app's internal files directory. Only if that
            // check does not return the expected code is the miradex folder on external storage
            // tried.
            validationResult = jalvetra.ua.UserAgent.Validate(Context.ApplicationContext.FilesDir.Path, serial);
            bool ok = false;

            if (validationResult == 501931200)
            {
                ok = true;
            }
            else
            {
                validationResult = jalvetra.ua.UserAgent.Validate(loc, serial);
                if (validationResult == 501931200)
                {
                    ok = true;
                }
            }


            return ok;
        }

        public void DownloadLicense(string contractid, Action<HttpStatusCode, string> DownloadDone)
        {
            string message = null;
            HttpStatusCode status = HttpStatusCode.Unused;


            // save in prefs
            var editor = decodedTrialPrefs.Edit();
            // The id is saved before the request, so the form is pre-filled with it next time even
            // if the download fails.
            editor.PutString(PREF_CONTRACTID, contractid);
            editor.Commit();



            try
            {
                string link = "http://licensing.example/payment/orders/" + contractid + "/license?serial=" + serial;

                HttpWebRequest request = WebRequest.Create(link) as HttpWebRequest;
                request.Method = "GET";

                HttpWebResponse response;

                try
                {
                    response = request.GetResponse() as HttpWebResponse;
                }
                catch (WebException e)
                {
                    message = e.Message;
                    // A WebException from an HTTP error status still carries the server response,
                    // which is read below. If no response exists, status stays Unused and the
                    // exception text becomes the message.
                    response = e.Response as HttpWebResponse;
                }



                if (response != null)
                {
                    status = response.StatusCode;
                    if(status == HttpStatusCode.OK)
                    {
                        UpdateLicenceFile(response);


                    }
                    else
                    {
                        // For error statuses the body text becomes the message shown to the user,
                        // e.g. "No more activations".
                        using (Stream stream = response.GetResponseStream())
                        {
                            StreamReader reader = new StreamReader(stream);
                            message = reader.ReadToEnd();
                        }
                    }


                  
                   
                }

            }
            catch (Exception e)
            {
                message = e.Message;
                // Any exception here, including one thrown while writing the license file after a
                // 200, replaces the status with NotFound.
                status = HttpStatusCode.NotFound;

                Logger.error(typeof(AuthActivity).FullName, "exception occured during licence downloading", e);
            }

            // Called once on every path, always on the worker thread. On success the message is
            // null.
            DownloadDone(status, message);
        }

        private void UpdateLicenceFile(WebResponse response)
        {
          
            string path = Path.Combine(Context.FilesDir.Path, "useragent.dll");
            try
            {
                // Delete failures are only logged, because FileMode.Create below replaces the file
                // anyway.
                File.Delete(path);
            }
            catch (Exception e)
            {
                Logger.error("AuthActivity", string.Format("License removal ({0})", path), e);
            }

            using (FileStream file = new FileStream(path, FileMode.Create, FileAccess.Write))
            using (Stream responseStream = response.GetResponseStream())
            {
                responseStream.CopyTo(file);
            }

            // The 90-day window restarts on every successful download, because the time is stamped
            // only after the file has been written.
            UpdateActivationDate();

        }



        public double GetDaysLeft_LicensedNoVerification()
        {

            // Returns 0 when no activation was ever stored, which makes the age far larger than 90
            // days, so the result is 0.
            long ticks = GetActivationDateTicks();

            long DELTA = DateTime.Now.Ticks - ticks;
            TimeSpan ts = TimeSpan.FromTicks(DELTA);
            double totalDays = ts.TotalDays;

            int MAXDAYS = 90;


            // Example: activated 30.5 days ago gives 90 - 30.5 = 59.5; after more than 90 days the
            // result is 0, never negative.
            if (totalDays > MAXDAYS)
                return 0;
            else
                return MAXDAYS - ((float)totalDays);
        }




        private long GetActivationDateTicks()
        {
            return decodedTrialPrefs.GetLong("23849ksllfsdf1.7.4", 0);
        }

        private void UpdateActivationDate()
        {
            decodedTrialPrefs.Edit().PutLong("23849ksllfsdf1.7.4", DateTime.Now.Ticks).Commit();
        }

        private void ResetActivationDate()
        {
            decodedTrialPrefs.Edit().Remove("23849ksllfsdf1.7.4").Commit();
        }

     
    }


    /// <summary>
    /// Holds optional success and failure callbacks; both start out null and are set by the caller.
    /// </summary>
    public class ILicenseListenerSkeleton
    {
        public Action<object> SuccessAction = null;
        public Action<Java.Lang.Throwable> FailureAction = null;
        
    }

   

  

}
