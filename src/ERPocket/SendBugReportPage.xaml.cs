using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using PRIDELOR;
using PRIDELOR.Common;

namespace ERPocket
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SendBugReportPage : ContentPage
    {
        private ERPocketViewModel mViewModel;

        public SendBugReportPage(ERPocketViewModel viewModel)
        {
            mViewModel = viewModel;
            BindingContext = mViewModel;
            InitializeComponent();
        }
        
        private void OnButtonSendBugReportClicked(object sender, EventArgs args)
        {
            // The only send for a tap; the command reads the typed description from the view
            // model, not this fixed parameter.
            mViewModel.SendBugReport.Execute("buggrapporttext");
        }

        private async void OnButtonFinishSendBugReportClicked(object sender, EventArgs args)
        {
            // Pop first, then notify the view model with this page.
            await Navigation.PopModalAsync();
            mViewModel.ModalFinished(this);
        }
    }
}
