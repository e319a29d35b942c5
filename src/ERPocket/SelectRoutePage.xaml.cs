/*
 * Lists the view model's routes in a picker and starts reading entry from a chosen consumption
 * point. Each time the page appears, the picker is refilled from RouteList, the first route is
 * selected if there is one, and the consumption points in that route are refreshed. The go button
 * hands the selected point's Index (0 when nothing is selected) to PrepareEnter and pushes
 * EnterReadingPage modally on the same view model. The finish button pops this modal page.
 */
using System;

using Xamarin.Forms;

using PRIDELOR;
using PRIDELOR.Common;

namespace ERPocket
{
    public partial class SelectRoutePage : ContentPage
    {
        private ERPocketViewModel mViewModel;

        public SelectRoutePage(ERPocketViewModel model)
        {
            mViewModel = model;
            BindingContext = mViewModel;
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            RefreshPickerRoutes();
            base.OnAppearing();
        }

        private void RefreshPickerRoutes()
        {
            // Route updates stay off while the items and index are reset, and come back on before
            // the consumption-point refresh.
            mViewModel.DisableRouteUpdate = true;
            PickerRoutes.Items.Clear();
            int newIndex = PRIDELORValue.NoValue;

            foreach (PRIDELORRoute aRoute in mViewModel.RouteList)
            {
                PickerRoutes.Items.Add(aRoute.Name);
            }
            if (PickerRoutes.Items.Count > 0)
            {
                newIndex = 0;
            }
            PickerRoutes.SelectedIndex = newIndex;
            mViewModel.DisableRouteUpdate = false;

            mViewModel.RefreshConsumptionPointsInRoute();
        }

        private void OnSwitchExcludeReadingCompleteToggled(object sender, ToggledEventArgs e)
        {
            mViewModel.ExcludeReadingComplete = e.Value;
        }


        private async void OnButtonGoToEnterReadingClicked(object sender, EventArgs e)
        {
            int newSelectedIndex = 0;
            if (ListViewConsumptionPointsInRoute.SelectedItem != null)
            {
                newSelectedIndex = ((ConsumptionPointInRoute)ListViewConsumptionPointsInRoute.SelectedItem).Index;
            }
            mViewModel.PrepareEnter(newSelectedIndex);

            await Navigation.PushModalAsync(new EnterReadingPage(mViewModel));            
        }

        private async void OnButtonFinishSelectRouteClicked(object sender, EventArgs e)
        {
            await Navigation.PopModalAsync();
        }
    }
}
