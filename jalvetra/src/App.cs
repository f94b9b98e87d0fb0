/*
 * Makes a navigation page the main page and closes the forms UI through a located close service
 * once a pop leaves only the root page.
 */
using Xamarin.Android.Net;
using Xamarin.Forms;

namespace jalvetra {
  public class App : Xamarin.Forms.Application {
    public App() {
      MainPage = CreateNavPageWithBackArrow();
    }
    
    private NavigationPage CreateNavPageWithBackArrow() {
      var nav = new NavigationPage(new Page());
      nav.Popped += (s, e) => {
        if (nav.Navigation.NavigationStack.Count == 1)
        {
          CommonServiceLocator.ServiceLocator.Current.GetInstance<ICloseAppService>()?.CloseXamarinForms();
        }
      };

      return nav;
    }
  }
}
