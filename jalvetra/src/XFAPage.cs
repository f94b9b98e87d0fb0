/*
 * Base page that gets a forms adapter from the service locator and hands content preparation,
 * activation and disposal to it.
 */
using Xamarin.Forms;

namespace jalvetra {
	public class XFAPage : ContentPage {
		protected XFormsAdapter XFA;
		private bool disposed = false;

		public XFAPage() {
			XFA = CommonServiceLocator.ServiceLocator.Current.GetInstance<XFormsAdapter>() ;
		}

		public virtual void Initialize() { }

		protected View PreparePlatformContent(View root) {
			return XFA.PreparePlatformContent(this, root);
		}

		public virtual void Show() {
			XFA.Activate(this);              
        }
      
        public virtual void Close() {
	        // Repeated Close calls dispose this page in the adapter only once.
	        if (!disposed) {
		        XFA.Dispose(this);
		        disposed = true;
	        }
        }

    }
}
