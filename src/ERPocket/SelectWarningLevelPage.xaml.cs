/*
 * Modal page bound to the shared view model for choosing the warning level.
 */
using System;

using Xamarin.Forms;

using PRIDELOR;
using PRIDELOR.Common;

namespace ERPocket
{
    public partial class SelectWarningLevelPage : ContentPage
    {
        private ERPocketViewModel mViewModel;

        public SelectWarningLevelPage(ERPocketViewModel viewModel)
        {
            mViewModel = viewModel;
            BindingContext = mViewModel;
            InitializeComponent();
        }

        private async void OnButtonFinishSelectWarningLevelClicked(object sender, EventArgs args)
        {
            await Navigation.PopModalAsync();
            // Runs after PopModalAsync completes, handing this page to the view model as the
            // finished modal.
            mViewModel.ModalFinished(this);
        }

    }
}
