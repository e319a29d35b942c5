/*
 * Modal activation page bound to the shared view model. Edits and the name box re-evaluate which
 * commands are enabled, one button opens the web-service selection modal on top of this page, and
 * the finish button pops this page before telling the view model it has closed.
 */
using System;

using Xamarin.Forms;

namespace ERPocket
{
	public partial class ActivatePage : ContentPage
	{
        ERPocketViewModel mViewModel;
        
        public ActivatePage(ERPocketViewModel model)
        {
            mViewModel = model;
            this.BindingContext = mViewModel;
            // Cleared before the bindings are created so a result left from an earlier activation
            // is not shown.
            mViewModel.ActivateResult = "";
		    InitializeComponent ();
        }

        void RefreshCanExecutes(object sender, EventArgs args)
        {
            mViewModel.RefreshCanExecutes();
        }

        void OnActivateMachineNameChanged(object sender, TextChangedEventArgs e)
        {
            mViewModel.RefreshCanExecutes();
        }

        void OnButtonGoToSelectWebServiceClicked(object sender, EventArgs args)
        {
            Navigation.PushModalAsync(new SelectWebServicePage(mViewModel));
        }

        async void OnButtonFinishActivationClicked(object sender, EventArgs args)
        {
            await Navigation.PopModalAsync();
            mViewModel.ModalFinished(this);
        }
    }
}
