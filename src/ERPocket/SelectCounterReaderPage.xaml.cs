/*
 * Modal page where the user chooses the counter reader stored in the view model. When it appears
 * and the device is not activated, it closes itself at once. Otherwise it loads the reader list
 * from the service if the list is empty and fills the picker, preselecting the reader whose
 * organization code matches the stored one. Finishing copies SelectedCounterReader into
 * CounterReaderOrganizationCode, awaits the pop and then calls ModalFinished on the view model.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ERPocket
{
    public partial class SelectCounterReaderPage : ContentPage
    {
        private ERPocketViewModel           mViewModel;




        // ----------------------------------------------------------------------
        public                              SelectCounterReaderPage(ERPocketViewModel model)
        {
            mViewModel                      = model;


            BindingContext                  = model;


            InitializeComponent();
        }




        // ----------------------------------------------------------------------
        protected async override void       OnAppearing()
        {
            // Not activated: the page closes without a choice, and the pop is awaited before
            // ModalFinished is reported.
            if (!mViewModel.IsActivated)
            {
                await Navigation.PopModalAsync();
                mViewModel.ModalFinished(this);
            }
            else
            {
                // The service is queried only when the list is empty; a list already loaded is
                // shown as it is.
                if (mViewModel.CounterReaderList.Count() == 0)
                {
                    await mViewModel.RefreshCounterReadersFromService();
                }


                RefreshPickerCounterReaders();


                base.OnAppearing();
            }
        }


        // ----------------------------------------------------------------------
        protected override bool             OnBackButtonPressed()
        {
            // Back is blocked while the finish button is disabled, so the page cannot be left
            // without a valid choice. When enabled, it saves the choice and closes the page the
            // same way finish does.
            if (ButtonFinishSelectCounterReader.IsEnabled)
            {
                OnButtonFinishSelectCounterReaderClicked(this, new EventArgs());
                return true;
            }
            else
            {
                return true;
            }
        }




        // ----------------------------------------------------------------------
        private void                        RefreshPickerCounterReaders()
        {
            // Clearing first keeps repeated refreshes from adding duplicate entries.
            PickerCounterReaders.Items.Clear();
            // Stays at the NoValue sentinel when no reader matches; the picker selection is then
            // left unset.
            int                             indexCounterReaderOrgCode = PRIDELOR.Common.PRIDELORValue.NoValue;


            foreach (CounterReader counterReader in mViewModel.CounterReaderList)
            {
                PickerCounterReaders.Items.Add(counterReader.ToString());
                // The picker index matches the list position because items are added in the same
                // order. If several readers share the code, the last one wins; for codes 10, 20,
                // 10 with 10 stored, index 2 is selected.
                if (counterReader.OrganizationCode == mViewModel.CounterReaderOrganizationCode)
                {
                    indexCounterReaderOrgCode = PickerCounterReaders.Items.Count - 1;
                }
            }


            if (indexCounterReaderOrgCode != PRIDELOR.Common.PRIDELORValue.NoValue)
            {
                PickerCounterReaders.SelectedIndex = indexCounterReaderOrgCode;
            }
        }




        // ----------------------------------------------------------------------
        private void                        OnButtonGoToDeActivateClicked(object sender, EventArgs args)
        {
            // Pushes the deactivation page on top of this modal and passes it the same view model.
            Navigation.PushModalAsync(new DeActivatePage(mViewModel));
        }

        // ----------------------------------------------------------------------
        private void                        OnButtonRefreshCounterReaders(object sender, EventArgs args)
        {
            // Rebuilds the picker from the list already held; the service is not called here.
            RefreshPickerCounterReaders();
        }

        // ----------------------------------------------------------------------
        private async void                  OnButtonFinishSelectCounterReaderClicked(object sender, EventArgs args)
        {
            // The stored code comes from the view model's SelectedCounterReader, not from the
            // picker index read on this page.
            mViewModel.CounterReaderOrganizationCode = mViewModel.SelectedCounterReader;


            // As in OnAppearing, the page is popped before ModalFinished is reported.
            await Navigation.PopModalAsync();
            mViewModel.ModalFinished(this);
        }
    }
}
