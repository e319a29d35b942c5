/*
 * Main screen that leads the user through setup modals in a fixed order: web service, then
 * activation, then counter reader, then a database check. OnModalFinished runs when the page
 * appears and whenever the view model raises its OnModalFinished event. Each pass pushes only the
 * first setup page still needed, then refreshes counts and command states. The same view model
 * instance is passed to every page opened from here, and its ShowMessageDelegated event is
 * answered with an alert.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ERPocket
{
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Shared with every modal page pushed from here and used as the binding context, so all
        /// pages read and change the same state.
        /// </summary>
        public ERPocketViewModel            ERPocketViewModel;


        // ----------------------------------------------------------------------
        public                              MainPage(ERPocketViewModel viewModel)
        {
            ERPocketViewModel					= viewModel;

            // Subscribed in the constructor, before the page is shown, so a finished modal re-runs
            // the setup chain in OnModalFinished.
            ERPocketViewModel.OnModalFinished   += OnModalFinished;
            ERPocketViewModel.ShowMessageDelegated  += ShowMessage;


            // Set before InitializeComponent, so bindings created from the XAML resolve against
            // the view model straight away.
            BindingContext                      = ERPocketViewModel;


            InitializeComponent();
        }


//---Properties---
        // ----------------------------------------------------------------------
        Settings                        Settings
        {
            // Read through to the model each time; nothing is cached on the page.
            get
            {
                return ERPocketViewModel.ERPocketModel.Settings;
            }
        }




//---Methods---
        // ----------------------------------------------------------------------
        async void															CheckDatabase()
        {
            // The alert is not awaited by the caller, so OnModalFinished goes on to refresh counts
            // while the message is still open.
            if (!ERPocketViewModel.DatabaseConsistent)
            {
                await ShowMessage("Problem med databasen", true);
            }	
        }


        // ----------------------------------------------------------------------
        protected override void												OnAppearing()
        {
            // Each appearance runs the same setup chain as a finished modal, so setup is checked
            // again every time the page is shown.
            OnModalFinished(this, new EventArgs());
        }


        // ----------------------------------------------------------------------
        async void															OnModalFinished(object sender, EventArgs e)
        {
            // The order matters: a later need is checked only once the earlier ones are met. For
            // example, with no web service chosen, activation is not looked at. After the pushed
            // modal finishes, the chain runs again and moves on to the next need.
            if (ERPocketViewModel.NeedsWebService)
            {
                await Navigation.PushModalAsync(new SelectWebServicePage(ERPocketViewModel));
            }
            else
            {
                if (ERPocketViewModel.NeedsActivation)
                {
                    await Navigation.PushModalAsync(new ActivatePage(ERPocketViewModel));
                }
                else
                {
                    if (ERPocketViewModel.NeedsCounterReader)
                    {
                        await Navigation.PushModalAsync(new SelectCounterReaderPage(ERPocketViewModel));
                    }
                    else
                    {
                        // Reached only when web service, activation and counter reader are all in
                        // place.
                        CheckDatabase();
                    }
                }
            }


            // Runs after every branch, even right after a push; the await ends when the push
            // completes, not when the modal is closed.
            ERPocketViewModel.RefreshAllCounts();
            ERPocketViewModel.RefreshCanExecutes();
        }




        // ----------------------------------------------------------------------
        public 																Task ShowMessage(string message, bool beep)
        {
            // An empty message shows nothing and returns an already completed task, so callers can
            // still await it.
            if (message.Length == 0)
            {
                return Task.FromResult(true);
            }

            // The signature matches ShowMessageDelegated, so view model messages become alerts on
            // this page.
            return DisplayAlert("ERPocket", message, "OK");
        }


//---EventHandlers---
        // ----------------------------------------------------------------------
        async void                          OnButtonChangeCounterReaderClick(object sender, EventArgs args)
        {
            // Opens the reader choice on demand; it shares the view model, so a new choice is seen
            // here once it is saved.
            await Navigation.PushModalAsync(new SelectCounterReaderPage(ERPocketViewModel));
        }


        // ----------------------------------------------------------------------
        async void                          OnButtonGoToSelectRouteClicked(object sender, EventArgs args)
        {
            await Navigation.PushModalAsync(new SelectRoutePage(ERPocketViewModel));
        }
        
        
        // ----------------------------------------------------------------------
        async void                          OnGoToSelectWarningLevelActivated(object sender, EventArgs args)
        {
            await Navigation.PushModalAsync(new SelectWarningLevelPage(ERPocketViewModel));
        }


        // ----------------------------------------------------------------------
        async void                          OnGoToSelectSyncDateActivated(object sender, EventArgs args)
        {
            await Navigation.PushModalAsync(new SelectSyncDatePage(ERPocketViewModel));
        }                                   


        // ----------------------------------------------------------------------
        async void                          OnGoToAboutActivated(object sender, EventArgs args)
        {
            await Navigation.PushModalAsync(new AboutERPocketPage(ERPocketViewModel));
        }


        // ----------------------------------------------------------------------
        async void                          OnGoToSendBugReportActivated(object sender, EventArgs args)
        {
            await Navigation.PushModalAsync(new SendBugReportPage(ERPocketViewModel));
        } 
    }
}
