/*
 * Modal page bound to the shared view model for choosing a web service.
 */
using System;

using Xamarin.Forms;

using PRIDELOR;
using PRIDELOR.Common;

namespace ERPocket
{
    public partial class SelectWebServicePage : ContentPage
    {
        private ERPocketViewModel mViewModel;

        public SelectWebServicePage(ERPocketViewModel model)
        {
            mViewModel = model;
            BindingContext = mViewModel;
            InitializeComponent();
        }

        private async void OnButtonSaveSelectedWebServiceClicked(object sender, EventArgs args)
        {
            // The save handler stores nothing itself: it closes the page, then reports this page
            // to ModalFinished.
            await Navigation.PopModalAsync();
            mViewModel.ModalFinished(this);
        }

    }
}
