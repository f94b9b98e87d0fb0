using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;
using jalvetra;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace lorvolia
{
    /// <summary>
    /// Shows the app's Xamarin.Forms part (jalvetra.App): XFormsAdapter starts it when it pushes a
    /// page, and closes it when App has popped the last one.
    /// </summary>
    [Activity]
    public class XFormsActivity : FormsApplicationActivity
    {
        /// <summary>
        /// Run once at the app's start by the activity that opens the pages: Xamarin.Forms gets its
        /// platform, and the service locator answers XFormsAdapter and ICloseAppService (the same
        /// adapter) from a SimpleIoc.
        /// </summary>
        public static void Setup(Activity activity)
        {
            Forms.Init(activity, null);
            var ioc = new SimpleIoc();
            var adapter = new XFormsAdapter(activity);
            ioc.Register(() => adapter);
            ioc.Register<ICloseAppService>(() => adapter);
            var locator = new Locator(ioc);
            ServiceLocator.SetLocatorProvider(() => locator);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            LoadApplication(ServiceLocator.Current.GetInstance<XFormsAdapter>().Attach(this));
        }

        // SimpleIoc behind CommonServiceLocator.
        class Locator : ServiceLocatorImplBase
        {
            readonly SimpleIoc ioc;

            public Locator(SimpleIoc ioc)
            {
                this.ioc = ioc;
            }

            protected override object DoGetInstance(Type serviceType, string key) => ioc.GetInstance(serviceType, key);

            protected override IEnumerable<object> DoGetAllInstances(Type serviceType) => ioc.GetAllInstances(serviceType);
        }
    }
}
