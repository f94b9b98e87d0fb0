/*
 * Code-behind for a checker page that builds its view model around a dialog service tied to this
 * page. Both the back button handler and the system back button first run the view model's
 * close-interactive-mode command.
 */
using System;
using GalaSoft.MvvmLight.Command;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace jalvetra {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ELMCheckerForm : XFAPage {

        ELMCheckerFormVM VM { get => (BindingContext as ELMCheckerFormVM); }

        public ELMCheckerForm() {
            InitializeComponent();
            IconImageSource = null;
            BindingContext = new ELMCheckerFormVM(new jalvetra.PopupDialogService(this));
            // VM reads BindingContext, so these calls must follow the assignment above or VM would
            // be null.
            BindableLayout.SetItemsSource(runtimeInformationList, VM.RuntimeInformation);
            BindableLayout.SetItemsSource(sessionTestsList, VM.SessionTests);
            BindableLayout.SetItemsSource(extendedTestsList, VM.ExtendedTests);
        }

        async void OnBack(object sender, EventArgs e) {

            OnBackButtonPressed();

            // Close runs after the base back handling, so the page is released from the adapter
            // last.
            Close();
        }

        protected override bool OnBackButtonPressed() {

            VM.CloseInteractiveModeCommand.Execute(null);
            
            return base.OnBackButtonPressed();            
        }
    }
}
