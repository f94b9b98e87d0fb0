using System.Threading.Tasks;
using Xamarin.Forms;

namespace jalvetra {
    /// <summary>
    /// Shows a view model's messages as alerts of its page.
    /// </summary>
    public class PopupDialogService {
        readonly Page page;

        public PopupDialogService(Page page) {
            this.page = page;
        }

        public Task ShowMessage(string message, string title) {
            return Device.InvokeOnMainThreadAsync(() => page.DisplayAlert(title, message, "OK"));
        }
    }
}
