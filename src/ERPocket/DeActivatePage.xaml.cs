/*
 * Modal page bound to the shared view model. The constructor clears the previous deactivation
 * result before building the layout, and the finish button pops the page off the modal stack.
 */
using System;
using Xamarin.Forms;

namespace ERPocket
{
    public partial class DeActivatePage : ContentPage
    {
        ERPocketViewModel mViewModel;
        public DeActivatePage(ERPocketViewModel model)
        {
            mViewModel = model;
            BindingContext = mViewModel;
            mViewModel.DeActivateResult = ""; // Wipe the result string from a previous deactivation
            InitializeComponent();
        }


        async void OnButtonFinishDeActivationClicked(object sender, EventArgs args)
        {
            await Navigation.PopModalAsync();
        }
    }
}
