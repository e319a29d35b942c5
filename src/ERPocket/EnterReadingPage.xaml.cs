/*
 * Modal page for entering a counter reading, bound to a shared view model that holds the entry
 * state. The constructor subscribes to the view model's point-changed event and its property
 * changes, fills the counter picker, sets the new-counter date limits and only then calls
 * ReadyToEnter. Each switch writes one flag into EnterCounterReadingInfo and calls
 * EnterCounterReadingInfoChanged. Text edits recompute consumption, and date picks also refresh
 * the entered counter first. Finishing detaches the point handler before popping the page, and an
 * index of -1 detaches both handlers and clears the binding context.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace ERPocket
{
    public partial class EnterReadingPage : ContentPage
    {
        ERPocketViewModel mViewModel;
        public EnterReadingPage(ERPocketViewModel model)
        {
            mViewModel = model;
            BindingContext = mViewModel;
            
            InitializeComponent();
            // The reading date is shown as a label: tapping it makes the date picker visible, and
            // picking a date hides the picker again in OnEnterReadingDateSelected.
            TapGestureRecognizer DatePickerReadingTapped = new TapGestureRecognizer();
            DatePickerReadingTapped.Tapped += (s, e) => 
            {
                OnEnterReadingDateClicked(s, e);
            };
            LabelReadingDate.GestureRecognizers.Add(DatePickerReadingTapped);
            
            
            this.mViewModel.OnEnterConsumptionPointChanged += OnEnterConsumptionPointChanged;
            this.mViewModel.PropertyChanged += OnViewModelPropertyChanged;

            // RefreshCounterList walks EnterConsumptionPoint.Counters, so the view model must
            // already have a point when the page is built.
            RefreshCounterList();
            RefreshNewCounterDateLimits();
            mViewModel.ReadyToEnter();
        }

        /// <summary>
        /// Always returns true, so the back button never closes the page on its own. Only when
        /// FinishEnterReading can run is the command executed and the page closed the same way as
        /// the finish button.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (mViewModel.FinishEnterReading.CanExecute(null))
            {
                mViewModel.FinishEnterReading.Execute(null);
                OnButtonFinishEnterReadingClicked(this, new EventArgs());
                return true;
            }
            return true;

        }

        void OnSwitchWrapAroundToggled(object sender, ToggledEventArgs e)
        {
            mViewModel.EnterCounterReadingInfo.WrapAround = e.Value;
            mViewModel.EnterCounterReadingInfoChanged();
        }

        void OnSwitchNewCounterToggled(object sender, ToggledEventArgs e)
        {
            if (e.Value)
            {
                // The constant text is seeded from the current counter's constant only when no new
                // constant exists yet, so an existing new constant is kept.
                if (mViewModel.EnterCounterReadingInfo.NewConstant == null)
                {
                    mViewModel.EnterNewConstantText = mViewModel.EnterCounter.Constant.ToString();
                }
                // The limits are refreshed before InvalidNewCounterDate is checked, and an invalid
                // date is replaced by DefaultNewCounterDate. NewCounter is set afterwards, so the
                // change call runs with the corrected date in place.
                RefreshNewCounterDateLimits();
                if (mViewModel.InvalidNewCounterDate)
                {
                    mViewModel.EnterCounterReadingInfo.NewCounterDateLocalTime = mViewModel.DefaultNewCounterDate;
                }
            }

            mViewModel.EnterCounterReadingInfo.NewCounter = e.Value;
            mViewModel.EnterCounterReadingInfoChanged();
        }

        void OnSwitchNeedInfoGeneralToggled(object sender, ToggledEventArgs e)
        {
            mViewModel.EnterCounterReadingInfo.NeedInfoGeneral = e.Value;
            mViewModel.EnterCounterReadingInfoChanged();
        }

        void OnSwitchWrapAroundBeforeChangeToggled(object sender, ToggledEventArgs e)
        {
            mViewModel.EnterCounterReadingInfo.WrapAroundBeforeChange = e.Value;
 
            mViewModel.EnterCounterReadingInfoChanged();
        }

        void OnSwitchNeedInfoToggled(object sender, ToggledEventArgs e)
        {
            mViewModel.EnterCounterReadingInfo.NeedInfo = e.Value;
            mViewModel.EnterCounterReadingInfoChanged();
        }

        void OnEnterReadingDateSelected(object sender, DateChangedEventArgs e)
        {
            // Picking a date refreshes the entered counter before consumption is recomputed.
            mViewModel.RefreshEnterCounter();
            mViewModel.RefreshConsumption();
            if (DatePickerReadingDate != null)
                DatePickerReadingDate.IsVisible = false;
        }

        void OnEnterNewCounterDateSelected(object sender, DateChangedEventArgs e)
        {
            mViewModel.RefreshEnterCounter();
            mViewModel.RefreshConsumption();
        }

        void OnEnterReadingDateClicked(object sender, EventArgs e)
        {
                DatePickerReadingDate.IsVisible =true;
        }

        /// <summary>
        /// Every edit of the reading, start, stop, constant or new-counter date text recomputes
        /// consumption at once.
        /// </summary>
        void OnEnterReadingChanged(object sender, TextChangedEventArgs e)
        {
            mViewModel.RefreshConsumption();
        }

        void OnEnterNewCounterDateChanged(object sender, TextChangedEventArgs e)
        {
            mViewModel.RefreshConsumption();
        }

        void OnEnterStopReadingChanged(object sender, TextChangedEventArgs e)
        {
            mViewModel.RefreshConsumption();
        }

        void OnEnterStartReadingChanged(object sender, TextChangedEventArgs e)
        {
            mViewModel.RefreshConsumption();
        }

        void OnEnterNewConstantChanged(object sender, TextChangedEventArgs e)
        {
            mViewModel.RefreshConsumption();
        }

        async void OnButtonFinishEnterReadingClicked(object sender, EventArgs e)
        {
            // The page closes even when the point could not be left, so a later point change no
            // longer rebuilds its picker.
            mViewModel.OnEnterConsumptionPointChanged -= OnEnterConsumptionPointChanged;
            await Navigation.PopModalAsync();
        }

        void OnEnterConsumptionPointChanged(object sender, EventArgs e)
        {
            RefreshCounterList();
        }

        /// <summary>
        /// Entry ends when the index is set to -1, before the placeholder point comes in; from then
        /// on this page neither listens to the view model nor reads it through its bindings.
        /// </summary>
        void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "EnterConsumptionPointIndex" && mViewModel.EnterConsumptionPointIndex == -1)
            {
                mViewModel.PropertyChanged -= OnViewModelPropertyChanged;
                mViewModel.OnEnterConsumptionPointChanged -= OnEnterConsumptionPointChanged;
                BindingContext = null;
            }
        }

        void RefreshCounterList()
        {
            // DisableCounterUpdate is true only while the items are cleared and re-added. It is
            // lowered before SelectedIndex is set, and RefreshEnterCounter is then called
            // directly.
            mViewModel.DisableCounterUpdate = true;
            PickerCounter.Items.Clear();
            // With an empty Counters list the picker stays empty, but SelectedIndex is still set
            // to 0.
            foreach (Counter counter in mViewModel.EnterConsumptionPoint.Counters)
            {
                PickerCounter.Items.Add(counter.ToString());
            }
            mViewModel.DisableCounterUpdate = false;
            PickerCounter.SelectedIndex = 0; // Force selection of first counter and update.
            mViewModel.RefreshEnterCounter();
        }

        void RefreshNewCounterDateLimits()
        {
            // The limits come from MinNewCounterDate and MaxNewCounterDate. They are applied here
            // at construction and again each time the new-counter switch is turned on.
            if (DatePickerNewCounterDate != null)
            {
                DatePickerNewCounterDate.MinimumDate = mViewModel.MinNewCounterDate;
                DatePickerNewCounterDate.MaximumDate = mViewModel.MaxNewCounterDate;
            }
        }
    }
}
