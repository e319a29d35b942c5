/*
 * Modal page bound to the shared view model for choosing the sync date.
 */
using System;

using Xamarin.Forms;

using PRIDELOR;
using PRIDELOR.Common;

namespace ERPocket
{
    public partial class SelectSyncDatePage : ContentPage
    {
        private ERPocketViewModel mViewModel;

        public SelectSyncDatePage(ERPocketViewModel viewModel)
        {
            mViewModel = viewModel;
            BindingContext = mViewModel;
            InitializeComponent();
        }

        private async void OnButtonFinishSelectSyncDateClicked(object sender, EventArgs args)
        {
            await Navigation.PopModalAsync();
            // Called only after the pop has finished, passing this page as the modal that ended.
            mViewModel.ModalFinished(this);
        }
    }
}
