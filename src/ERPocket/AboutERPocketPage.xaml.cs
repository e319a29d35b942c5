/*
 * Modal about page bound to the shared view model; its finish button awaits the modal pop and only
 * then calls ModalFinished with this page.
 */
using System;
using Xamarin.Forms;

namespace ERPocket
{
	public partial class AboutERPocketPage : ContentPage
	{
		ERPocketViewModel mViewModel;

		public AboutERPocketPage(ERPocketViewModel viewModel)
		{
			mViewModel = viewModel;
			BindingContext = mViewModel;

			InitializeComponent();
		}

		async void OnButtonFinishAboutClicked(object sender, EventArgs args)
		{
			await Navigation.PopModalAsync();
      mViewModel.ModalFinished(this);
		}
	}
}
