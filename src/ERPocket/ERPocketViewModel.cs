/*
 * Drives the app's screens for entering counter readings as a Xamarin.Forms view model: it exposes
 * bound properties and commands, and hands the real work to the ERPocketModel it is built with.
 * The flow runs from testing and storing a web service host, through machine activation and
 * choosing a counter reader, to fetching counters and routes, picking a route and entering
 * readings counter by counter, and finally uploading them. Each command's enabled state is
 * computed from shared state such as IsBusy and the counts copied from the model, so
 * RefreshCanExecutes has to run after that state changes. During entry, a point index and a
 * counter index select the current ConsumptionPoint and Counter, and leaving a point checks its
 * consumption against the previous one and saves it. Numbers are shown and parsed with a cached
 * culture whose decimal separator is forced to a comma.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;

using System.Collections.ObjectModel;
using System.Globalization;

using PRIDELOR.Common;

namespace ERPocket
{
    /// <summary>
    /// Also serves as the model's progress sink: the constructor registers it as the default one
    /// and SyncCounterReadings passes it explicitly, so the model drives SyncProgress and
    /// SyncStatusMessage through the IAKBUIProgress methods below.
    /// </summary>
    public class ERPocketViewModel : ViewModelBase, IAKBUIProgress
    {
        /// <summary>
        /// The single model behind every property and command; it is set once in the constructor
        /// and never replaced here.
        /// </summary>
        private ERPocketModel mERPocketModel;

        /// <summary>
        /// Read by most CanExecute predicates; long-running commands set it before their first
        /// await and clear it at the end, calling RefreshCanExecutes both times so buttons grey out
        /// and come back.
        /// </summary>
        private bool mIsBusy;

        /// <summary>
        /// Text and success flag of the last TestWebServiceConnection run; the flag alone decides
        /// whether SaveSelectedWebService is enabled.
        /// </summary>
        private string mLastWebServiceConnectionTestResult;
        private bool mLastWebServiceConnectionTestOK;

        private string mActivateMachineName;
        private string mActivateResult;
        private string mDeActivateResult;

        private int mNumberOfEstates;
        private int mNumberOfAddresses;
        private int mNumberOfConsumptionPoints;
        private int mNumberOfCounters;

        /// <summary>
        /// -1 means no reader chosen; any other value is a position in the sorted
        /// CounterReaderList, not in the model's own order.
        /// </summary>
        private int mSelectedCounterReaderIndex = -1;

        private int mNumberOfRoutes;
        /// <summary>
        /// -1 means no route; SelectedRoute then yields PRIDELORValue.NoValue, which is what the
        /// model receives for the route.
        /// </summary>
        private int mSelectedRouteIndex = -1;

        /// <summary>
        /// Copied from the model by RefreshCounterReadingsCounts; at 0, fetching counters and
        /// changing reader are allowed, and above 0, uploading readings is.
        /// </summary>
        private int mNumberOfCounterReadings;
        private int mNumberOfNewCounters;

        /// <summary>
        /// Passed to the model together with the route whenever the point list is reloaded; the
        /// constructor sets it true.
        /// </summary>
        private bool mExcludeReadingComplete;

        /// <summary>
        /// The same collection instance is handed to the model on every reload, and PrepareEnter
        /// copies its entries into the lists below.
        /// </summary>
        private ObservableCollection<ConsumptionPointInRoute> mConsumptionPointsInRoute =
            new ObservableCollection<ConsumptionPointInRoute>();

        private List<ConsumptionPointInRoute> mTestConsumptionPointsInRoute = new List<ConsumptionPointInRoute>();

        /// <summary>
        /// Three parallel lists filled together by PrepareEnter: one index gives a point's code,
        /// estate name and address name, and the EnterConsumptionPointIndex setter reads all three
        /// at that index.
        /// </summary>
        private List<int> mConsumptionPointsToEnterList = new List<int>();
        private List<string> mEstateNamesOfConsumptionPointsToEnterList = new List<string>();
        private List<string> mAddressNamesOfConsumptionPointsToEnterList = new List<string>();

        private int mFirstConsumptionPointIndexToEnter;

        /// <summary>
        /// The position within ConsumptionPointsToEnterList and within the current point's
        /// Counters; a point index outside the list yields an empty point whose code is NoValue.
        /// </summary>
        private int mEnterConsumptionPointIndex;
        private int mEnterCounterIndex;
        private ConsumptionPoint mEnterConsumptionPoint;

        /// <summary>
        /// Display texts for the current counter; RefreshEnterCounter writes these fields directly,
        /// while the public setters also parse the text into CounterReadingInfo.
        /// </summary>
        private string mEnterReadingText;
        private string mEnterStopReadingText;
        private string mEnterStartReadingText;
        private string mEnterNewConstantText;

        /// <summary>
        /// Deviation text and colour produced by RefreshDiff, for example "+50%" in green.
        /// </summary>
        private string mEnterReadingDiff;
        private Color mEnterReadingDiffColor;

        /// <summary>
        /// A fraction from 0 to 1 for the progress bar; UpdateProgressBarMain divides the 0..100
        /// position by 100.
        /// </summary>
        private double mSyncProgress;
        private string mSyncStatusMessage;

        /// <summary>
        /// Editable copy of a model setting: the matching GoTo command loads it from the model and
        /// the Finish command writes it back, so leaving the screen without Finish discards the
        /// edit.
        /// </summary>
        private int mEnterWarningLevel;

        private int mEnterSyncDateMethodIndex;

        private string mBugReportDescription;

        /// <summary>
        /// Created lazily by CurrentCulture; setting it to null makes the next read rebuild it from
        /// the current UI culture.
        /// </summary>
        public CultureInfo mCultureInfo;

        /// <summary>
        /// Raised by ModalFinished, passing the caller's sender through.
        /// </summary>
        public EventHandler OnModalFinished;

        /// <summary>
        /// Must be set by the view before any message is shown: ShowMessage, ShowMessageAsync and
        /// ConsumptionOK call it without a null check, so an earlier call throws. ConsumptionOK
        /// also calls it with an empty message and beep true to sound a warning on its own.
        /// </summary>
        public delegate Task ShowMessageHandler(string message, bool beep);
        public ShowMessageHandler ShowMessageDelegated;

        /// <summary>
        /// IsBusy stays true while the commands are built and the counts loaded, and is cleared
        /// only at the very end.
        /// </summary>
        public ERPocketViewModel(ERPocketModel model)
        {
            mERPocketModel = model;
            // Registers this object as the model's default progress sink, so progress and status
            // updates from the model reach the bound properties.
            mERPocketModel.SetDefaultAKBUIProgress(this);

            IsBusy = true;

            // Starting value shown on the host screen; it only reaches the settings when
            // SaveSelectedWebService runs.
            SelectedWebServiceHost = "demo.webservice.example";

            mActivateMachineName = "";

            // Tests a host without keeping it: the settings host name is switched to
            // SelectedWebServiceHost for the duration and the old one is put back afterwards,
            // whatever the outcome, so only SaveSelectedWebService stores a new host. The
            // predicate reads SelectedWebServiceHost, an auto-property that raises no change, so
            // the button state follows it only when RefreshCanExecutes runs.
            TestWebServiceConnection = new Command(async () =>
                {
                    IsBusy = true;

                    // Called straight after IsBusy changes so that every busy-gated button is
                    // disabled while the test awaits.
                    RefreshCanExecutes();

                    string oldHostName = mERPocketModel.Settings.HostName;
                    mERPocketModel.Settings.HostName = SelectedWebServiceHost;

                    string testArgument = "test";

                    try
                    {
                        bool connectionOK = false;
                        // A throw while connecting is caught here and leaves connectionOK false,
                        // so the else branch below then replaces this detailed message with the
                        // shorter "could not connect" text.
                        try
                        {
                            connectionOK = await mERPocketModel.ConnectToWebService();
                        }
                        catch (Exception e)
                        {
                            LastWebServiceConnectionTestOK = false;
                            LastWebServiceConnectionTestResult =
                                "Kunde inte ansluta till webtjänsten. Felmeddelande: " + e.Message + " Stack: " + e.StackTrace;
                        }

                        if (connectionOK)
                        {
                            // The service is expected to echo the argument after "Hejsan ", so
                            // with "test" only the reply "Hejsan test" counts as success; any
                            // other reply, null included, counts as failure.
                            string hejsan = await mERPocketModel.WebServiceTestConnection(testArgument);

                            LastWebServiceConnectionTestOK = (hejsan == "Hejsan " + testArgument);

                            if (LastWebServiceConnectionTestOK)
                            {
                                LastWebServiceConnectionTestResult = "Kontakten med webtjänsten fungerar!";
                            }
                            else
                            {
                                LastWebServiceConnectionTestResult = "Någonting gick fel vid kontakten med webtjänsten.";
                            }
                        }
                        else
                        {
                            LastWebServiceConnectionTestOK = false;
                            LastWebServiceConnectionTestResult = "Kunde inte ansluta till webtjänsten.";
                        }
                    }
                    catch (Exception e)
                    {
                        // Reached when something after the connect throws, such as the test call
                        // itself.
                        LastWebServiceConnectionTestOK = false;
                        LastWebServiceConnectionTestResult =
                            "Kunde inte kontakta webtjänsten. Felmeddelande: " + e.Message;
                    }

                    mERPocketModel.Settings.HostName = oldHostName;

                    IsBusy = false;

                    RefreshCanExecutes();
                }, 
                () => { return SelectedWebServiceHost.Length > 0; }
            );

            // Enabled only while LastWebServiceConnectionTestOK is true, so a host is stored only
            // after a test reported success.
            SaveSelectedWebService = new Command(
                () =>
                {
                    mERPocketModel.Settings.HostName = SelectedWebServiceHost;
                },
                () =>
                    {
                        return LastWebServiceConnectionTestOK;
                    }
            );

            // Activates this machine on the server under ActivateMachineName with the contact
            // fields. It is enabled only with a non-empty name, while not busy and while the
            // settings say the machine is not activated yet.
            Activate = new Command(async () =>
            {
                IsBusy = true;

                RefreshCanExecutes();

                string resultMessage = "";

                try
                {
                    if (await mERPocketModel.ConnectToWebService())
                    {
                        // The bundle carries the activation code in Item1, a status number in
                        // Item2 and a server message in Item3; the switch below turns the status
                        // into the text the user sees.
                        var resultBundle = await mERPocketModel.WebServiceActivate(ActivateMachineName, "",
                            ActivateFirstName, ActivateLastName, ActivateEMail, ActivateCompany);

                        ActivateResult = resultBundle.Item1 + resultBundle.Item2.ToString() + resultBundle.Item3;

                        string message = resultBundle.Item3;

                        // Only status 1 writes the machine name and activation code into the
                        // model. Status 3 leaves the message empty, and any status not listed gets
                        // a generic try-again text with the server message appended.
                        switch (resultBundle.Item2)
                        {
                            case 0:
                                resultMessage =
                                    "Detta maskinnamn är redan aktiverat. Prova att ändra till ett unikt maskinnamn och försök igen. ";
                                break;
                            case 1:
                                resultMessage = "Denna maskin är nu aktiverad! " + message;
                                mERPocketModel.ActivatedMachineName = ActivateMachineName;
                                mERPocketModel.ActivationCode = resultBundle.Item1;
                                break;
                            case 2:
                                resultMessage =
                                    "Det inga fler licenser för aktivering på servern. Avaktivera någon annan maskin först!." +
                                    message;
                                break;
                            case 3:
                                break;
                            case 4:
                                resultMessage =
                                    "Licensfilen på servern har passerat sitt bäst-före-datum. Kontakta leverantören för att få en ny!" + message;
                                break;
                            default:
                                resultMessage = "Någonting gick fel vid aktiveringen. Försök igen senare! " + message;
                                break;
                        }
                   }
                   else
                   {
                       resultMessage = "ConnectToWebService misslyckades";
                   }
                }
                catch (Exception e)
                {
                    // A network failure on the way throws; it is shown like the connection test's.
                    resultMessage = "Kunde inte kontakta webtjänsten. Felmeddelande: " + e.Message;
                }

                // Replaces the raw bundle text assigned above, so the user sees the mapped
                // message, which is empty for status 3.
                ActivateResult = resultMessage;

                // Busy is cleared before the refresh so Activate and the other predicates are
                // evaluated against the final state.
                IsBusy = false;

                RefreshCanExecutes();
            },
            () => { return ActivateMachineName.Length > 0 && !IsBusy && !IsActivated; }
            );

            // The action is empty; only the predicate matters, offering the host screen while the
            // machine is not activated. FinishActivation below is its mirror and is enabled only
            // once it is.
            GoToSelectWebService = new Command(
                () => { },
                () => { return !IsActivated; }
                );

            FinishActivation = new Command(
                () => { },
                () => { return IsActivated; }
            );

            // A new GUID string is never empty, so it also satisfies Activate's name check.
            GenerateUniqueMachineName = new Command(
                () =>
                {
                    ActivateMachineName = Guid.NewGuid().ToString();
                },
                () => { return !IsBusy; }
            );

            // Asks the server to release ActivatedMachineName. Return code 1 (released) and 2 (the
            // server already had it released) both clear local activation through the model's
            // DeActivate, while any other code leaves the machine activated.
            DeActivate = new Command(async () =>
            {
                IsBusy = true;

                RefreshCanExecutes();

                string resultMessage = "";

                try
                {
                    if (await mERPocketModel.ConnectToWebService())
                    {
                        int returnCode = await mERPocketModel.WebServiceDeActivate(ActivatedMachineName);

                        if (returnCode == 1)
                        {
                            mERPocketModel.DeActivate();

                            resultMessage = "Denna maskin är nu avaktiverad.";
                        }
                        else if (returnCode == 2)
                        {
                            mERPocketModel.DeActivate();

                            resultMessage =
                                "Denna var redan avaktiverad enligt servern. " +
                                "ERPocket uppdaterad så att den har " +
                                "samma uppfattning om detta!";
                        }
                        else
                        {

                            resultMessage = "Någonting gick fel vid avaktivering av denna maskin. Försök igen senare!";
                        }
                    }
                    else
                    {
                        resultMessage = "ConnectToWebService misslyckades";
                    }
                }
                catch (Exception e)
                {
                    // A network failure on the way throws; it is shown like the connection test's.
                    resultMessage = "Kunde inte kontakta webtjänsten. Felmeddelande: " + e.Message;
                }

                DeActivateResult = resultMessage;

                IsBusy = false;

                RefreshCanExecutes();
            },
            () => { return !IsBusy && IsActivated; }
            );

            // Enabled once not busy and no longer activated, which after a DeActivate run means
            // the release succeeded.
            FinishDeActivate = new Command(
                () =>
                {
                    RefreshCanExecutes();
                },
                () =>
                {
                    return !IsBusy && !IsActivated;
                }
            );

            GoToDeActivate = new Command(
                () => { },
                () => { return true; }
            );

            // Reloads the reader list on a thread-pool task while IsBusy keeps the other
            // busy-gated commands disabled.
            RefreshCounterReaders = new Command(async () =>
            {
                IsBusy = true;

                RefreshCanExecutes();

                await RefreshCounterReadersFromService();

                IsBusy = false;

                RefreshCanExecutes();
            },
            () => { return !IsBusy; }
            );

            // Changing the reader is offered only while no counter readings are held locally
            // (NumberOfCounterReadings is 0).
            GoToSelectCounterReader = new Command(
                () => { },
                () => { return NumberOfCounterReadings == 0; }
                );

            // Needs a chosen reader; the SelectedCounterReaderIndex setter calls
            // RefreshCanExecutes, so this button follows the user's pick.
            FinishSelectCounterReader = new Command(
                () => { },
                () => { return !IsBusy && SelectedCounterReaderIndex >= 0; }
                );

            // Downloads the counters to read and then, only if that succeeded, the routes. Each
            // set of counts is copied into its bound properties right after its own step, so a
            // failed route fetch still leaves the new counter counts showing. It is enabled only
            // while no readings wait for upload.
            SyncCountersToRead = new Command(async () =>
                {
                    IsBusy = true;

                    RefreshCanExecutes();

                    // On false the routes are not fetched and no counts change.
                    bool readCountersReady = await mERPocketModel.GetCountersToRead();
                    if (readCountersReady)
                    {
                        RefreshCountersToReadCounts();

                        bool getRouteReady = await mERPocketModel.GetRoutes();
                        if (getRouteReady)
                        {
                            RefreshRouteCount();
                        }
                    }

                    IsBusy = false;

                    RefreshCanExecutes();
                },
                () => { return !IsBusy && NumberOfCounterReadings == 0; }
                );

            // Uploads readings with this object as progress sink, then reloads the readers and the
            // reading counts whether or not the upload reported success. It is enabled only while
            // there is something to upload.
            SyncCounterReadings = new Command(async () =>
                {
                    IsBusy = true;

                    RefreshCanExecutes();

                    bool publishCountersReady = await mERPocketModel.SyncCounterReadings(this);

                    await RefreshCounterReadersFromService();

                    RefreshCounterReadingsCounts();

                    IsBusy = false;

                    RefreshCanExecutes();
                },
                () => { return !IsBusy && NumberOfCounterReadings > 0; }
                );

            // Enabled only once counters have been fetched, as shown by NumberOfCounters.
            GoToSelectRoute = new Command(
                () => { RefreshCanExecutes(); },
                () => { return !IsBusy && NumberOfCounters > 0; }
                );


            // Depends on mConsumptionPointsInRoute, which is reloaded whenever the route or the
            // ExcludeReadingComplete filter changes.
            GoToEnterReading = new Command(
                () => { },
                () => { return mConsumptionPointsInRoute.Count > 0; }
                );

            // Steps back one counter within the current point; at its first counter it moves to
            // the last counter of the previous point. The point index is changed before the
            // counter index so that CounterCount is read from the newly loaded point, e.g. a point
            // with 3 counters is entered at index 2.
            GoToPreviousCounter = new Command(async () => 
                {
                    if (mEnterCounterIndex > 0)
                    {
                        EnterCounterIndex = EnterCounterIndex - 1;
                    }
                    else 
                    {
                        // ConsumptionOK shows any warning and waits for it; when it fails, the
                        // user stays on the current point.
                        if (await ConsumptionOK())
                        {
                            EnterConsumptionPointIndex = EnterConsumptionPointIndex - 1;
                            EnterCounterIndex = EnterConsumptionPoint.CounterCount - 1;
                        }
                    }

                    RefreshCanExecutes();
                }, 
                () => { return EnterConsumptionPointOKToSave && (mEnterConsumptionPointIndex > 0 || mEnterCounterIndex > 0); } 
                );
	
            // Steps forward one counter, or to the first counter of the next point once
            // ConsumptionOK passes. The counter index is reset to 0 before the point changes, so
            // any read of EnterCounter after the new point loads uses index 0 instead of one that
            // may lie past the new point's counters. The predicate requires the current point to
            // be OK to save and a further counter or point to exist.
            GoToNextCounter = new Command(async () => 
                {
                    if (mEnterCounterIndex < (EnterConsumptionPoint.CounterCount - 1))
                    {
                        EnterCounterIndex = EnterCounterIndex + 1;
                    }
                    else
                    {
                        if (await ConsumptionOK())
                        {
                            EnterCounterIndex = 0;
                            EnterConsumptionPointIndex = EnterConsumptionPointIndex + 1;
                        }
                    }

                    RefreshCanExecutes();
                }, 
                () => { return (ConsumptionPointsToEnterList != null && EnterConsumptionPointOKToSave &&
                    ((EnterConsumptionPointIndex < (ConsumptionPointsToEnterList.Count - 1)) ||
                     (mEnterCounterIndex < (EnterConsumptionPoint.CounterCount - 1))
                    )); 
                }
                );

            // Ends entry: once ConsumptionOK passes, it saves the current point unless its code is
            // NoValue and sets the index to -1, which loads the empty point. When the check fails,
            // nothing is saved and the user stays put.
            FinishEnterReading = new Command(async () => 
                {

                    if (await ConsumptionOK())
                    {
                        // An empty point carries the code NoValue and is never saved.
                        if (EnterConsumptionPoint != null && 
                            EnterConsumptionPoint.ConsumptionPointCode != PRIDELORValue.NoValue)
                        {
                            EnterConsumptionPoint.Save();
                        }

                        // The setter re-runs the silent check and, if the check passes, saves the
                        // point again before replacing it.
                        EnterConsumptionPointIndex = -1;
                    }

                    RefreshCanExecutes();
                }, 
                () => { return EnterConsumptionPointOKToSave; } 
                );

            FinishNewCounter = new Command(
                () => { },
                () => { return true; } 
                );

            FinishSelectRoute = new Command(
                () => { RefreshAllCounts(); },
                () => { return true; }
                );

            // Each keypad command appends one character to EnterReadingText through
            // EnterCharacter; all of them are always enabled.
            Enter1 = new Command(
                () => { EnterCharacter("1"); },
                () => { return true; }
                );

            Enter2 = new Command(
                () => { EnterCharacter("2"); },
                () => { return true; }
                );

            Enter3 = new Command(
                () => { EnterCharacter("3"); },
                () => { return true; }
                );

            Enter4 = new Command(
                () => { EnterCharacter("4"); },
                () => { return true; }
                );

            Enter5 = new Command(
                () => { EnterCharacter("5"); },
                () => { return true; }
                );

            Enter6 = new Command(
                () => { EnterCharacter("6"); },
                () => { return true; }
                );

            Enter7 = new Command(
                () => { EnterCharacter("7"); },
                () => { return true; }
                );

            Enter8 = new Command(
                () => { EnterCharacter("8"); },
                () => { return true; }
                );

            Enter9 = new Command(
                () => { EnterCharacter("9"); },
                () => { return true; }
                );

            Enter0 = new Command(
                () => { EnterCharacter("0"); },
                () => { return true; }
                );

            EnterClear = new Command(
                () => { ClearCharacter(); },
                () => { return true; }
                );

            // Appends the culture's decimal separator, which CurrentCulture forces to a comma.
            EnterDecimalSeparator = new Command(
                () => { EnterCharacter(DecimalSeparator); },
                () => { return true; }
                );

            // Loads the model's warning level into EnterWarningLevel; FinishSelectWarningLevel
            // writes it back.
            GoToSelectWarningLevel = new Command(
                () => { EnterWarningLevel = mERPocketModel.WarnLevel; },
                () => { return true; }
                );

            FinishSelectWarningLevel = new Command(
                () => { mERPocketModel.WarnLevel = EnterWarningLevel; },
                () => { return true; }
                );

            // The same load-and-store pattern, for the model's sync date method index.
            GoToSelectSyncDate = new Command(
                () => { EnterSyncDateMethodIndex = mERPocketModel.SyncDateMethod; },
                () => { return true; }
                );

            FinishSelectSyncDate = new Command(
                () => { mERPocketModel.SyncDateMethod = EnterSyncDateMethodIndex; },
                () => { return true; }
                );

            GoToAbout = new Command(
                () => { },
                () => { return true; }
                );

            FinishAbout = new Command(
                () => { },
                () => { return true; }
                );

            GoToSendBugReport = new Command(
                () => { },
                () => { return true; }
                );

            FinishSendBugReport = new Command(
                () => { },
                () => { return true; }
                );

            // Shows a message that includes the entered description through ShowMessage, without
            // waiting for it to be dismissed.
            SendBugReport = new Command(
                () => { ShowMessage("skickar bugrapport...(" + mBugReportDescription + ")"); },
                () => { return true; }
                );

            GoToSendBugReportInternal = new Command(
                () => { },
                () => { return true; }
                );

            // Must stay after all commands are created: the setter always calls
            // RefreshConsumptionPointsInRoute, which runs RefreshCanExecutes and would dereference
            // any command still null. With no route chosen yet, the model receives NoValue as the
            // route.
            ExcludeReadingComplete = true;

            RefreshAllCounts();

            IsBusy = false;
        }

        /// <summary>
        /// ChangeCanExecute on a Xamarin.Forms Command raises CanExecuteChanged, so bound controls
        /// re-run the predicate. Each property is cast to Command, so each must hold one, and a new
        /// command has to be added here or its enabled state will not follow state changes.
        /// </summary>
        public void RefreshCanExecutes()
        {
            ((Command)TestWebServiceConnection).ChangeCanExecute();
            ((Command)SaveSelectedWebService).ChangeCanExecute();

            ((Command)Activate).ChangeCanExecute();
            ((Command)GoToSelectWebService).ChangeCanExecute();
            ((Command)FinishActivation).ChangeCanExecute();

            ((Command)GenerateUniqueMachineName).ChangeCanExecute();

            ((Command)DeActivate).ChangeCanExecute();
            ((Command)FinishDeActivate).ChangeCanExecute();
            ((Command)GoToDeActivate).ChangeCanExecute();

            ((Command)RefreshCounterReaders).ChangeCanExecute();
            ((Command)GoToSelectCounterReader).ChangeCanExecute();
            ((Command)FinishSelectCounterReader).ChangeCanExecute();
            ((Command)SyncCountersToRead).ChangeCanExecute();
            ((Command)SyncCounterReadings).ChangeCanExecute();
            ((Command)GoToSelectRoute).ChangeCanExecute();
            ((Command)GoToEnterReading).ChangeCanExecute();
            ((Command)GoToPreviousCounter).ChangeCanExecute();
            ((Command)GoToNextCounter).ChangeCanExecute();
            ((Command)FinishEnterReading).ChangeCanExecute();
            ((Command)FinishNewCounter).ChangeCanExecute();
            ((Command)FinishSelectRoute).ChangeCanExecute();
            ((Command)Enter1).ChangeCanExecute();
            ((Command)Enter2).ChangeCanExecute();
            ((Command)Enter3).ChangeCanExecute();
            ((Command)Enter4).ChangeCanExecute();
            ((Command)Enter5).ChangeCanExecute();
            ((Command)Enter6).ChangeCanExecute();
            ((Command)Enter7).ChangeCanExecute();
            ((Command)Enter8).ChangeCanExecute();
            ((Command)Enter9).ChangeCanExecute();
            ((Command)Enter0).ChangeCanExecute();
            ((Command)EnterClear).ChangeCanExecute();
            ((Command)EnterDecimalSeparator).ChangeCanExecute();
            ((Command)GoToSelectWarningLevel).ChangeCanExecute();
            ((Command)FinishSelectWarningLevel).ChangeCanExecute();
            ((Command)GoToSelectSyncDate).ChangeCanExecute();
            ((Command)FinishSelectSyncDate).ChangeCanExecute();

            ((Command)GoToAbout).ChangeCanExecute();
			((Command)FinishAbout).ChangeCanExecute();

            ((Command)GoToSendBugReport).ChangeCanExecute();
            ((Command)FinishSendBugReport).ChangeCanExecute();
            ((Command)SendBugReport).ChangeCanExecute();

            ((Command)GoToSendBugReportInternal).ChangeCanExecute();
        }

        
        /// <summary>
        /// The returned Task is discarded, so the caller carries on before the message is
        /// dismissed.
        /// </summary>
        public void ShowMessage(string message)
        {
            ShowMessageDelegated(message, false);
        }

        /// <summary>
        /// Awaitable form, for callers that must wait until the message has been handled.
        /// </summary>
        public Task ShowMessageAsync(string message, bool beep)
        {
            return ShowMessageDelegated(message, beep);
        }

        public void BeginWaitCursor()
        {
        }

        public void EndWaitCursor()
        {
        }

        /// <summary>
        /// SyncInProgress is read from the model, so raising its change on every update lets
        /// bindings pick up the model's current flag.
        /// </summary>
        public void UpdateLabelMessage(string message)
        {
            OnPropertyChanged("SyncInProgress");
            SyncStatusMessage = message;
        }

        /// <summary>
        /// Expects a percentage, e.g. 45 becomes 0.45. The float cast avoids integer division,
        /// which would turn every position below 100 into 0.
        /// </summary>
        public void UpdateProgressBarMain(int position)
        {
            OnPropertyChanged("SyncInProgress");
            SyncProgress = (float)position / 100;
        }

        /// <summary>
        /// Sets the label before the bar; each of the two calls also raises SyncInProgress.
        /// </summary>
        public void UpdateProgress(int position, string message)
        {
            UpdateLabelMessage(message);
            UpdateProgressBarMain(position);
        }

        /// <summary>
        /// Copies the model's counts into the bound properties, whose setters announce each change
        /// through SetProperty.
        /// </summary>
        private void RefreshCountersToReadCounts()
        {
            NumberOfEstates = mERPocketModel.NumberOfEstates;
            NumberOfAddresses = mERPocketModel.NumberOfAddresses;
            NumberOfConsumptionPoints = mERPocketModel.NumberOfConsumptionPoints;
            NumberOfCounters = mERPocketModel.NumberOfCounters;

        }

        private void RefreshRouteCount()
        {
            NumberOfRoutes = mERPocketModel.NumberOfRoutes;
        }

        private void RefreshCounterReadingsCounts()
        {
            NumberOfCounterReadings = mERPocketModel.NumberOfCounterReadings;
            NumberOfNewCounters = mERPocketModel.NumberOfNewCounters;
        }

        /// <summary>
        /// Refreshes every count from the model and then raises each change explicitly, so bindings
        /// are notified whatever SetProperty does with an unchanged value.
        /// </summary>
        public void RefreshAllCounts()
        {
            RefreshCountersToReadCounts();
            RefreshRouteCount();
            RefreshCounterReadingsCounts();

            OnPropertyChanged("NumberOfEstates");
            OnPropertyChanged("NumberOfAddresses");
            OnPropertyChanged("NumberOfConsumptionPoints");
            OnPropertyChanged("NumberOfCounters");
            OnPropertyChanged("NumberOfRoutes");
            OnPropertyChanged("NumberOfCounterReadings");
            OnPropertyChanged("NumberOfNewCounters");
        }

        public ERPocketModel ERPocketModel
        {
            get
            {
                return mERPocketModel;
            }
        }

        public void SaveState(IDictionary<string, object> dictionary)
        {}

        public void RestoreState(IDictionary<string, object> dictionary)
        {}

        /// <summary>
        /// Returns the stored entry cast to T, or defaultValue when the key is absent; an entry of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        public T GetDictionaryEntry<T>(IDictionary<string, object> dictionary,
            string key, T defaultValue)
        {
            if (dictionary.ContainsKey(key))
            {
                return (T)dictionary[key];
            }

            return defaultValue;
        }

        public string AboutProgramName
        {
            get
            {
                return "ERPocket";
            }
        }

        public string AboutVersionName
        {
            get
            {
                return "2.1.6";
            }
        }

        public string AboutVersionDate
        {
            get
            {
                return "2019-04-24";
            }
        }

        public string AboutCopyright
        {
            get
            {
                return "Copyright © 2014-2019" + "\n" + "PRIDELOR Example Ltd";
            }
        }

        public bool DatabaseConsistent
        {
            get
            {
                return mERPocketModel.DatabaseConsistent;
            }
        }

        /// <summary>
        /// True while the host name is empty, which counts as no web service configured.
        /// </summary>
        public bool NeedsWebService
        {
            get
            {
                return mERPocketModel.Settings.HostName.Length == 0;
            }
        }

        public bool NeedsActivation
        {
            get
            {
                return !IsActivated;
            }
        }

        public bool NeedsCounterReader
        {
            get
            {
                return !mERPocketModel.CounterReaderSelected;
            }
        }

        /// <summary>
        /// Writes through to the model and announces CounterReaderName, since that name is read
        /// from the model and can change with the code.
        /// </summary>
        public int CounterReaderOrganizationCode
        {
            get
            {
                return mERPocketModel.CounterReaderOrganizationCode;
            }
            set
            {
                mERPocketModel.CounterReaderOrganizationCode = value;

                OnPropertyChanged("CounterReaderName");
            }
        }

        public string CounterReaderName
        {
            get
            {
                return mERPocketModel.CounterReaderName;
            }
        }

        public string LastWebServiceConnectionTestResult
        {
            get
            {
                return mLastWebServiceConnectionTestResult;
            }
            set
            {
                SetProperty(ref mLastWebServiceConnectionTestResult, value, "LastWebServiceConnectionTestResult");
            }
        }

        public bool LastWebServiceConnectionTestOK
        {
            get
            {
                return mLastWebServiceConnectionTestOK;
            }
            set
            {
                SetProperty(ref mLastWebServiceConnectionTestOK, value, "LastWebServiceConnectionTestOK");
            }
        }

        /// <summary>
        /// Plain auto-property with no change notification; predicates reading it see a new value
        /// only after RefreshCanExecutes.
        /// </summary>
        public string SelectedWebServiceHost { get; set; }

        public bool IsActivated
        {
            get
            {
                return mERPocketModel.Settings.IsActivated;
            }
        }

        public string ActivatedMachineName
        {
            get
            {
                return mERPocketModel.ActivatedMachineName;
            }
        }

        public string ActivateMachineName
        {
            get
            {
                return mActivateMachineName;
            }
            set
            {
                SetProperty(ref mActivateMachineName, value, "ActivateMachineName");
            }
        }

        public string ActivateFirstName { get; set; }

        public string ActivateLastName { get; set; }

        public string ActivateEMail { get; set; }

        public string ActivateCompany { get; set; }

        public string ActivateResult
        {
            get
            {
                return mActivateResult;
            }
            set
            {
                SetProperty(ref mActivateResult, value, "ActivateResult");
            }
        }

        public string DeActivateResult
        {
            get
            {
                return mDeActivateResult;
            }
            set
            {
                SetProperty(ref mDeActivateResult, value, "DeActivateResult");
            }
        }

        public int NumberOfEstates
        {
            get
            {
                return mNumberOfEstates;
            }
            set
            {
                SetProperty(ref mNumberOfEstates, value, "NumberOfEstates");
            }
        }

        public int NumberOfAddresses
        {
            get
            {
                return mNumberOfAddresses;
            }
            set
            {
                SetProperty(ref mNumberOfAddresses, value, "NumberOfAddresses");
            }
        }

        public int NumberOfConsumptionPoints
        {
            get
            {
                return mNumberOfConsumptionPoints;
            }
            set
            {
                SetProperty(ref mNumberOfConsumptionPoints, value, "NumberOfConsumptionPoints");
            }
        }

        public int NumberOfCounters
        {
            get
            {
                return mNumberOfCounters;
            }
            set
            {
                SetProperty(ref mNumberOfCounters, value, "NumberOfCounters");
            }
        }

        public int NumberOfRoutes
        {
            get
            {
                return mNumberOfRoutes;
            }
            set
            {
                SetProperty(ref mNumberOfRoutes, value, "NumberOfRoutes");
            }
        }

        public int NumberOfCounterReadings
        {
            get
            {
                return mNumberOfCounterReadings;
            }
            set
            {
                SetProperty(ref mNumberOfCounterReadings, value, "NumberOfCounterReadings");
            }
        }

        public int NumberOfNewCounters
        {
            get
            {
                return mNumberOfNewCounters;
            }
            set
            {
                SetProperty(ref mNumberOfNewCounters, value, "NumberOfNewCounters");
            }
        }

        public string WebServiceURL
        {
            get
            {
                return mERPocketModel.Settings.WebServiceURL;
            }
        }

        /// <summary>
        /// Read straight from the model; the progress methods raise its change on every update.
        /// </summary>
        public bool SyncInProgress
        {
            get
            {
                return mERPocketModel.SyncInProgress;
            }
        }

        public double SyncProgress
        {
            get
            {
                return mSyncProgress;
            }
            set
            {
                SetProperty(ref mSyncProgress, value, "SyncProgress");
            }
        }

        public string SyncStatusMessage
        {
            get
            {
                return mSyncStatusMessage;
            }
            set
            {
                SetProperty(ref mSyncStatusMessage, value, "SyncStatusMessage");
            }
        }

        public string BugReportDescription
        {
            get
            {
                return mBugReportDescription;
            }
            set
            {
                SetProperty(ref mBugReportDescription, value, "BugReportDescription");
            }
        }


        /// <summary>
        /// The raw reader sequence from the model; only CounterReaderList reads it.
        /// </summary>
        IEnumerable<CounterReader> CounterReaderEnumerable
        {
            get
            {
                return mERPocketModel.CounterReaderList;
            }
        }

        /// <summary>
        /// Builds a new list on every read and sorts it by each reader's ToString text.
        /// SelectedCounterReaderIndex refers to positions in this order, so the view has to list
        /// readers from this property for the index to match.
        /// </summary>
        public List<CounterReader> CounterReaderList
        {
            get
            {
                List<CounterReader> counterReaderList = new List<CounterReader>(CounterReaderEnumerable);
                counterReaderList.Sort(CompareCounterReader);
                return counterReaderList;
            }
        }

        /// <summary>
        /// Sorts the list the model returns by route Name and returns that same list object;
        /// SelectedRouteIndex refers to positions in this order.
        /// </summary>
        public List<PRIDELORRoute> RouteList
        {
            get
            {
                List<PRIDELORRoute> routeList = mERPocketModel.RouteList;
                routeList.Sort(ComparePRIDELORRoute);
                return routeList;
            }
        }

        /// <summary>
        /// string.Compare without options compares by culture and puts null before any string.
        /// </summary>
        private int CompareCounterReader(CounterReader x, CounterReader y)
        {
            return string.Compare(x.ToString(), y.ToString());
        }

        private int ComparePRIDELORRoute(PRIDELORRoute x, PRIDELORRoute y)
        {
            return string.Compare(x.Name, y.Name);
        }

        /// <summary>
        /// Runs the model's refresh on a thread-pool thread; callers await the returned task to
        /// know when it is done.
        /// </summary>
        public Task RefreshCounterReadersFromService()
        {
            return Task.Run(async () =>
            {
                await mERPocketModel.RefreshCounterReaders();
            }
            );
        }
        
        /// <summary>
        /// Maps the index to an organization code by walking a freshly sorted list. It returns
        /// PRIDELORValue.NoValue when nothing is selected or the index is past the end, e.g. index
        /// 5 with 3 readers.
        /// </summary>
        public int SelectedCounterReader
        {
            get
            {
                int organizationCode = PRIDELORValue.NoValue;

                if (mSelectedCounterReaderIndex >= 0)
                {
                    int selectedIndex = 0;

                    foreach (CounterReader counterReader in CounterReaderList)
                    {
                        if (selectedIndex == mSelectedCounterReaderIndex)
                        {
                            organizationCode = counterReader.OrganizationCode;
                            break;
                        }

                        selectedIndex++;
                    }
                }

                return organizationCode;
            }
        }

        /// <summary>
        /// The same walk over RouteList, giving the route code at mSelectedRouteIndex, or NoValue
        /// for -1 or an index past the end.
        /// </summary>
        public int SelectedRoute
        {
            get
            {
                int routeCode = PRIDELORValue.NoValue;

                if (mSelectedRouteIndex >= 0)
                {
                    int selectedIndex = 0;
                    foreach (PRIDELORRoute route in RouteList)
                    {
                        if (selectedIndex == mSelectedRouteIndex)
                        {
                            routeCode = route.PRIDELORRouteCode;
                            break;
                        }

                        selectedIndex++;
                    }
                }

                return routeCode;
            }
        }

        public int SelectedCounterReaderIndex
        {
            get
            {
                return mSelectedCounterReaderIndex;
            }
            set
            {
                SetProperty(ref mSelectedCounterReaderIndex, value, "SelectedCounterReaderIndex");

                RefreshCanExecutes();
            }
        }

        /// <summary>
        /// Changing the route reloads the list of points in it.
        /// </summary>
        public int SelectedRouteIndex
        {
            get
            {
                return mSelectedRouteIndex;
            }
            set
            {
                SetProperty(ref mSelectedRouteIndex, value, "SelectedRouteIndex");

                RefreshConsumptionPointsInRoute();
            }
        }

        /// <summary>
        /// The reload sits outside SetProperty, so it runs on every assignment, even of the same
        /// value.
        /// </summary>
        public bool ExcludeReadingComplete
        {
            get
            {
                return mExcludeReadingComplete;
            }
            set
            {
                SetProperty(ref mExcludeReadingComplete, value, "ExcludeReadingComplete");

                RefreshConsumptionPointsInRoute();
            }
        }

        public ObservableCollection<ConsumptionPointInRoute> ConsumptionPointsInRoute
        {
            get
            {
                return mConsumptionPointsInRoute;
            }
            set
            {
                SetProperty(ref mConsumptionPointsInRoute, value, "ConsumptionPointsInRoute");
            }
        }

        /// <summary>
        /// Does nothing while DisableRouteUpdate is true. Otherwise it hands SelectedRoute, the
        /// filter and the existing collection to the model, then announces the collection and
        /// refreshes command states, since GoToEnterReading depends on its count.
        /// </summary>
        public void RefreshConsumptionPointsInRoute()
        {
            if (!DisableRouteUpdate)
            {
                mERPocketModel.GetConsumptionPointsInRoute(SelectedRoute, ExcludeReadingComplete, mConsumptionPointsInRoute);

                OnPropertyChanged("ConsumptionPointsInRoute");

                RefreshCanExecutes();
            }
        }

        /// <summary>
        /// Replacing the list refreshes command states, since GoToNextCounter reads its count;
        /// PrepareEnter instead refills the current list in place.
        /// </summary>
        public List<int> ConsumptionPointsToEnterList
        {
            get
            {
                return mConsumptionPointsToEnterList;
            }
            set
            {
                SetProperty(ref mConsumptionPointsToEnterList, value, "ConsumptionPointsToEnterList");

                RefreshCanExecutes();
            }
        }

        /// <summary>
        /// Snapshots the route's points into the three parallel lists, then positions entry at
        /// firstIndexToEnter. The counter index is set through its field, so no counter refresh
        /// runs before a point is loaded. If the current point fails the silent consumption check,
        /// the index setter ignores both assignments below.
        /// </summary>
        public void PrepareEnter(int firstIndexToEnter)
        {
            mConsumptionPointsToEnterList.Clear();
            mEstateNamesOfConsumptionPointsToEnterList.Clear();
            mAddressNamesOfConsumptionPointsToEnterList.Clear();
                                  
            foreach (ConsumptionPointInRoute consumptionPointInRoute in mConsumptionPointsInRoute)
            {
                mConsumptionPointsToEnterList.Add(consumptionPointInRoute.ConsumptionPointCode);

                mEstateNamesOfConsumptionPointsToEnterList.Add(consumptionPointInRoute.EstateName);
                mAddressNamesOfConsumptionPointsToEnterList.Add(consumptionPointInRoute.AddressName);
            }

            mEnterCounterIndex = 0;
            // Going through -1 first makes the next assignment differ from the current index, so
            // the point is always reloaded, even when firstIndexToEnter equals the index already
            // set.
            EnterConsumptionPointIndex = -1;
            mFirstConsumptionPointIndexToEnter = firstIndexToEnter;
            EnterConsumptionPointIndex = mFirstConsumptionPointIndexToEnter;
        }

        /// <summary>
        /// Only refreshes command states, for the view to call once the entry screen is ready.
        /// </summary>
        public void ReadyToEnter()
        {
            RefreshCanExecutes();
        }

        /// <summary>
        /// Leaving a real point saves it. The new point is loaded from the model with its names
        /// taken from the parallel lists, and its reading dates are reset when it has no reading
        /// yet. Afterwards OnEnterConsumptionPointChanged is raised.
        /// </summary>
        public int EnterConsumptionPointIndex
        {
            get
            {
                return mEnterConsumptionPointIndex;
            }
            set
            {
                string errorMessage;
                int beepCount;

                // The check runs against the point being left, not the new one, and a failing
                // check drops the assignment without a message; that is why the navigation
                // commands call ConsumptionOK first, which shows the reason.
                if (mEnterConsumptionPointIndex != value && ConsumptionOKSilent(out errorMessage, out beepCount))
                {
                    if (EnterConsumptionPoint != null &&
                        EnterConsumptionPoint.ConsumptionPointCode != PRIDELORValue.NoValue)
                    {
                        EnterConsumptionPoint.Save();
                    }

                    SetProperty(ref mEnterConsumptionPointIndex, value, "EnterConsumptionPointIndex");

                    ConsumptionPoint consumptionPoint; 

                    if (mEnterConsumptionPointIndex >= 0 &&
                        mEnterConsumptionPointIndex < mConsumptionPointsToEnterList.Count)
                    {
                        consumptionPoint = mERPocketModel.GetConsumptionPoint(mConsumptionPointsToEnterList[mEnterConsumptionPointIndex]);
                        consumptionPoint.EstateName = mEstateNamesOfConsumptionPointsToEnterList[mEnterConsumptionPointIndex];
                        consumptionPoint.AddressName = mAddressNamesOfConsumptionPointsToEnterList[mEnterConsumptionPointIndex];

                        consumptionPoint.Load();

                        consumptionPoint.ResetReadingDatesToTodayIfNoReading();
                    }
                    else
                    {
                        // An index outside the list, such as -1, gets an empty point, so
                        // EnterConsumptionPoint is never null after a change; its NoValue code
                        // keeps it from being saved.
                        consumptionPoint =
                            new ConsumptionPoint
                            {
                                ConsumptionPointCode = PRIDELORValue.NoValue,
                                EstateName = "Ska aldrig visas",
                                AddressName = "tom dummy-förbrukningspunkt"
                            };
                    }

                    EnterConsumptionPoint = consumptionPoint;

                    if (OnEnterConsumptionPointChanged != null)
                    {
                        OnEnterConsumptionPointChanged(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Suggests a date halfway back: half the whole days between the last reading and this
        /// reading, counted back from MaxNewCounterDate. With a last reading on day 0 and this
        /// reading on day 30 that is 15 days; Max is day 29, so the default is day 14, which lies
        /// in [day 0, day 29) and is kept. With both readings on the same day the range is empty
        /// and Min is returned.
        /// </summary>
        DateTime GetDefaultNewCounterDate()
        {
            DateTime newCounterDate;

            // Days counts whole days, so a gap of 31 days halves to 15.
            int daysTillNewCounter =
                EnterCounterReadingInfo.ReadingDateLocalTime.Subtract(EnterCounter.LastReadingDateLocalTime).Days / 2;

            newCounterDate =
                MaxNewCounterDate.Subtract(new TimeSpan(daysTillNewCounter, 0, 0, 0));

            if (!ValidNewCounterDate(newCounterDate))
            {
                newCounterDate = MinNewCounterDate;
            }

            return newCounterDate;
        }

        /// <summary>
        /// A half-open range: the last reading date itself is allowed, Max is not.
        /// </summary>
        bool ValidNewCounterDate(DateTime newCounterDate)
        {
            return (newCounterDate >= MinNewCounterDate && newCounterDate < MaxNewCounterDate);
        }

        /// <summary>
        /// Removes the last character and does nothing on empty text; the setter reparses the
        /// shorter text before consumption is recomputed.
        /// </summary>
        void ClearCharacter()
        {
            if (EnterReadingText.Length > 0)
            {
                EnterReadingText = EnterReadingText.Remove(EnterReadingText.Length - 1);

                RefreshConsumption();
            }
        }

        /// <summary>
        /// The += goes through the EnterReadingText setter, so the character is normalised and the
        /// reading reparsed before RefreshConsumption recomputes consumption, the deviation and
        /// command states.
        /// </summary>
        void EnterCharacter(string newCharacter)
        {
            EnterReadingText += newCharacter;

            OnPropertyChanged("EnterReadingText");

            RefreshConsumption();
        }

        /// <summary>
        /// On a tie it returns second; Comparer&lt;T&gt;.Default needs T to be comparable, which
        /// DateTime is.
        /// </summary>
        public static T Max<T>(T first, T second)
        {
            return Comparer<T>.Default.Compare(first, second) > 0 ? first : second;
        }

        public bool EnableNeedInfo
        {
            get
            {
                return mERPocketModel.EnableNeedInfo;
            }
        }

        public bool EnableNeedInfoGeneral
        {
            get
            {
                return mERPocketModel.EnableNeedInfoGeneral;
            }
        }

        public bool EnableNeedInfoReFill
        {
            get
            {
                return mERPocketModel.EnableNeedInfoReFill;
            }
        }

        /// <summary>
        /// A new counter cannot be dated before the last reading.
        /// </summary>
        public DateTime MinNewCounterDate
        {
            get
            {
                return EnterCounter.LastReadingDate;
            }
        }

        /// <summary>
        /// One day before this reading's date, but never before MinNewCounterDate. When the two
        /// dates are one day apart or less, Max equals Min and no date is valid.
        /// </summary>
        public DateTime MaxNewCounterDate
        {
            get
            {
                return Max(MinNewCounterDate, EnterCounterReadingInfo.ReadingDate.Subtract(new TimeSpan(1, 0, 0, 0)));
            }
        }

        public DateTime DefaultNewCounterDate
        {
            get
            {
                return GetDefaultNewCounterDate();
            }
        }

        /// <summary>
        /// Checks the date already stored on the reading info against the same half-open range.
        /// </summary>
        public bool InvalidNewCounterDate
        {
            get
            {
                return !ValidNewCounterDate(EnterCounterReadingInfo.NewCounterDate);
            }
        }

        /// <summary>
        /// Also announces the names and texts whose getters read through this point.
        /// </summary>
        public ConsumptionPoint EnterConsumptionPoint
        {
            get
            {
                return mEnterConsumptionPoint;
            }
            set
            {
                SetProperty(ref mEnterConsumptionPoint, value, "EnterConsumptionPoint");

                OnPropertyChanged("EnterEstateName");
                OnPropertyChanged("EnterAddressName");

                OnPropertyChanged("EnterInfoText");

                OnPropertyChanged("EnterPreviousConsumptionString");
            }
        }

        /// <summary>
        /// Indexes the current point's Counters by mEnterCounterIndex, so a point must be set and
        /// the index must lie within its counters before anything reads this.
        /// </summary>
        public Counter EnterCounter
        {
            get
            {
                return EnterConsumptionPoint.Counters[mEnterCounterIndex];
            }
        }

        public CounterReadingInfo EnterCounterReadingInfo
        {
            get
            {
                return EnterCounter.CounterReadingInfo;
            }
        }

        public string EnterEstateName
        {
            get
            {
                return EnterConsumptionPoint.EstateName;
            }
        }

        public string EnterAddressName
        {
            get
            {
                return EnterConsumptionPoint.AddressName;
            }
        }

        public string EnterInfoText
        {
            get
            {
                return EnterConsumptionPoint.ConsumptionPointDisplayName;
            }
        }

        /// <summary>
        /// Every change reloads the texts of the newly selected counter through
        /// RefreshEnterCounter.
        /// </summary>
        public int EnterCounterIndex
        {
            get
            {
                return mEnterCounterIndex;
            }
            set
            {
                SetProperty(ref mEnterCounterIndex, value, "EnterCounterIndex");

                RefreshEnterCounter();
            }
        }

        /// <summary>
        /// A 1-based position, e.g. index 0 on a point with 3 counters reads "1 av 3"; empty before
        /// any point is loaded.
        /// </summary>
        public string EnterCounterIndexName
        {
            get
            {
                if (mEnterConsumptionPoint == null)
                {
                    return "";
                }

                return
                    string.Format("{0} av {1}",
                        mEnterCounterIndex + 1, mEnterConsumptionPoint.CounterCount);
            }
        }

        /// <summary>
        /// Normalises "." and "," to the decimal separator and stores the parsed value on the
        /// current counter's reading info; text that does not parse, empty text included, stores
        /// null. For example "12.5" becomes "12,5" and 12.5.
        /// </summary>
        public string EnterReadingText
        {
            get
            {
                return mEnterReadingText;
            }
            set
            {
                SetProperty(ref mEnterReadingText, ReplaceDecimalSeparator(value), "EnterReadingText");

                EnterCounterReadingInfo.Reading = StringToDouble(mEnterReadingText);
            }
        }

        /// <summary>
        /// The same normalise-and-parse pattern, writing the stop reading; the start reading and
        /// new constant setters below do the same for their own fields.
        /// </summary>
        public string EnterStopReadingText
        {
            get
            {
                return mEnterStopReadingText;
            }
            set
            {
                SetProperty(ref mEnterStopReadingText, ReplaceDecimalSeparator(value), "EnterStopReadingText");

                EnterCounterReadingInfo.StopReading = StringToDouble(mEnterStopReadingText);
            }
        }

        public string EnterStartReadingText
        {
            get
            {
                return mEnterStartReadingText;
            }
            set
            {
                SetProperty(ref mEnterStartReadingText, ReplaceDecimalSeparator(value), "EnterStartReadingText");

                EnterCounterReadingInfo.StartReading = StringToDouble(mEnterStartReadingText);
            }
        }

        public string EnterNewConstantText
        {
            get
            {
                return mEnterNewConstantText;
            }
            set
            {
                SetProperty(ref mEnterNewConstantText, ReplaceDecimalSeparator(value), "EnterNewConstantText");

                EnterCounterReadingInfo.NewConstant = StringToDouble(mEnterNewConstantText);
            }
        }

        /// <summary>
        /// Set only by RefreshDiff.
        /// </summary>
        public string EnterReadingDiff
        {
            get
            {
                return mEnterReadingDiff;
            }
            set
            {
                SetProperty(ref mEnterReadingDiff, value, "EnterReadingDiff");
            }
        }

        public Color EnterReadingDiffColor
        {
            get
            {
                return mEnterReadingDiffColor;
            }
            set
            {
                SetProperty(ref mEnterReadingDiffColor, value, "EnterReadingDiffColor");
            }
        }

        /// <summary>
        /// Formats the point's comparable previous consumption with the current counter's decimals;
        /// a null value gives an empty string.
        /// </summary>
        public string EnterPreviousConsumptionString
        {
            get
            {
                return DoubleToString(EnterConsumptionPoint.ComparablePreviousConsumption, EnterCounter.NumberOfDecimals);
            }
        }

        public string EnterConsumptionString
        {
            get
            {
                return DoubleToString(EnterConsumptionPoint.Consumption, EnterCounter.NumberOfDecimals);
            }
        }

        public string EnterLastReadingString
        {
            get
            {
                return DoubleToString(EnterCounter.LastReading, EnterCounter.NumberOfDecimals);
            }
        }

        public string EnterLastReadingDateString
        {
            get
            {
                return DateToString(EnterCounter.LastReadingDate);
            }
        }

        /// <summary>
        /// For views that edit CounterReadingInfo directly: it re-announces the info and recomputes
        /// consumption.
        /// </summary>
        public void EnterCounterReadingInfoChanged()
        {
            OnPropertyChanged("EnterCounterReadingInfo");

            RefreshConsumption();
        }

        /// <summary>
        /// False while no point is loaded; otherwise it defers to the point's own OKToSave, which
        /// gates the navigation and finish commands.
        /// </summary>
        public bool EnterConsumptionPointOKToSave
        {
            get
            {
                ConsumptionPoint consumptionPoint = EnterConsumptionPoint;

                return (consumptionPoint != null && consumptionPoint.OKToSave());
            }
        }

        public int EnterWarningLevel
        {
            get
            {
                return mEnterWarningLevel;
            }
            set
            {
                SetProperty(ref mEnterWarningLevel, value, "EnterWarningLevel");
            }
        }

        public int EnterSyncDateMethodIndex
        {
            get
            {
                return mEnterSyncDateMethodIndex;
            }
            set
            {
                SetProperty(ref mEnterSyncDateMethodIndex, value, "EnterSyncDateMethodIndex");
            }
        }

        /// <summary>
        /// While true, RefreshEnterCounter leaves the texts as they are when the counter changes;
        /// DisableRouteUpdate does the same for route reloads.
        /// </summary>
        public bool DisableCounterUpdate { get; set; }

        public bool DisableRouteUpdate { get; set; }

        /// <summary>
        /// Raised by the EnterConsumptionPointIndex setter after a new point has been loaded.
        /// </summary>
        public EventHandler OnEnterConsumptionPointChanged { get; set; }

        public bool IsBusy
        {
            get
            {
                return mIsBusy;
            }
            set
            {
                SetProperty(ref mIsBusy, value, "IsBusy");
            }
        }

        /// <summary>
        /// Writes the backing fields rather than the setters, so reloading the display does not
        /// parse the texts back into CounterReadingInfo, and then announces each dependent
        /// property. The new constant is shown with six decimals, the readings with the counter's
        /// NumberOfDecimals.
        /// </summary>
        public void RefreshEnterCounter()
        {
            if (!DisableCounterUpdate)
            {
                mEnterReadingText = DoubleToString(EnterCounterReadingInfo.Reading, EnterCounter.NumberOfDecimals);
                mEnterStopReadingText = DoubleToString(EnterCounterReadingInfo.StopReading, EnterCounter.NumberOfDecimals);
                mEnterStartReadingText = DoubleToString(EnterCounterReadingInfo.StartReading, EnterCounter.NumberOfDecimals);
                mEnterNewConstantText = DoubleToString(EnterCounterReadingInfo.NewConstant, 6);

                OnPropertyChanged("EnterReadingText");

                OnPropertyChanged("EnterCounterIndexName");
                OnPropertyChanged("EnterCounter");
                OnPropertyChanged("EnterCounterReadingInfo");
                OnPropertyChanged("EnterLastReadingString");
                OnPropertyChanged("EnterLastReadingDateString");

                OnPropertyChanged("EnterStopReadingText");
                OnPropertyChanged("EnterStartReadingText");
                OnPropertyChanged("EnterNewConstantText");
            }
        }

        /// <summary>
        /// Consumption is cached on the point, so the cache is cleared first; otherwise the
        /// deviation and the save checks would see the value from before the edit.
        /// </summary>
        public void RefreshConsumption()
        {
            EnterConsumptionPoint.InvalidateConsumptionCache();

            OnPropertyChanged("EnterConsumptionPoint");

            OnPropertyChanged("EnterReading");
            OnPropertyChanged("EnterConsumptionString");

            RefreshDiff(EnterCounterReadingInfo.NeedInfo, EnterConsumptionPoint.Consumption);

            RefreshCanExecutes();
        }

        /// <summary>
        /// Produces the deviation text and colour: "?" when info is needed or there is no
        /// consumption, "Neg" in red below zero, "Saknas" in black when no usable previous value
        /// exists (NoValue, 0 or null), and otherwise a signed percentage. For example, 150 against
        /// a previous 100 gives "+50%".
        /// </summary>
        void RefreshDiff(bool needInfo, double? consumption)
        {
            string diffText;
            double? comparablePreviousConsumption;
            Color diffColor = Color.Black;
            if (needInfo || consumption == PRIDELORValue.NoValue || consumption == null)
            {
                diffText = "?";
            }
            else if (consumption < 0)
            {
                diffText = "Neg";
                diffColor = Color.Red;
            }
            else if ((comparablePreviousConsumption = EnterConsumptionPoint.ComparablePreviousConsumption) != PRIDELORValue.NoValue &&
                comparablePreviousConsumption != 0 && comparablePreviousConsumption != null)
            {
                double dConsumption = consumption.Value;
                double dPrevious = comparablePreviousConsumption.Value;
                // Clamped to ±999 to keep the text short, e.g. 5000 against 10 is 49900 and shows
                // as "+999%".
                double diffPercent = (dConsumption - dPrevious) / dPrevious * 100;
                diffPercent = Math.Min(Math.Max(diffPercent, -999), 999);

                string sign;
                if (diffPercent < 0)
                {
                    sign = "-";
                }
                else if (diffPercent > 0)
                {
                    sign = "+";
                }
                else
                {
                    sign = "";
                }

                diffPercent = Math.Abs(diffPercent);

                diffText = sign + diffPercent.ToString("F0") + "%";

                // A StopLevel of 0 turns off the stop colour. With StopLevel 100 and WarnLevel 30,
                // +50% shows red, +120% fuchsia and 20% green.
                if (mERPocketModel.StopLevel != 0 && diffPercent > mERPocketModel.StopLevel)
                {
                    diffColor = Color.Fuchsia;
                }
                else if (diffPercent > mERPocketModel.WarnLevel)
                {
                    diffColor = Color.Red;
                }
                else
                {
                    diffColor = Color.Green;
                }
            }
            else
            {
                diffText = "Saknas";
            }

            EnterReadingDiff = diffText;
            EnterReadingDiffColor = diffColor;
        }

        /// <summary>
        /// The save check, without any UI. It returns false only for negative consumption, for a
        /// deviation above a non-zero StopLevel, or for a deviation above WarnLevel when
        /// EnableWarningNoExit is set. It checks nothing when no point is loaded, when the point
        /// needs info or when consumption is null. It compares against PreviousConsumption while
        /// RefreshDiff shows ComparablePreviousConsumption, so the two percentages can differ.
        /// </summary>
        public bool ConsumptionOKSilent(out string errorMessage, out int beepCount)
        {
            double? consumption;
            double? previousConsumption;

            bool ok = true;

            errorMessage = "";
            beepCount = 0;

            if (EnterConsumptionPoint != null && !EnterConsumptionPoint.NeedInfo())
            {
                consumption = EnterConsumptionPoint.Consumption;

                if (consumption != null)
                {
                    double diffPercent;

                    if (consumption < 0)
                    {
                        errorMessage = "Negativ förbrukning. Kontrollera så att det inte har varit mätarbyte!";

                        if (mERPocketModel.EnableWarningBeep)
                            beepCount = 1;
                        ok = false;
                    }

                    if (ok)
                    {
                        previousConsumption = EnterConsumptionPoint.PreviousConsumption;

                        // A previous value of NoValue, 0 or null means there is no baseline, so no
                        // percentage check is made. Excluding 0 also avoids a division by zero.
                        if (previousConsumption != PRIDELORValue.NoValue && previousConsumption != 0 && previousConsumption != null)
                        {
                            double dConsumption = consumption.Value;
                            double dPrevious = previousConsumption.Value;
                            // The absolute percentage, e.g. 320 against a previous 200 gives 60;
                            // with WarnLevel 50 and StopLevel 100 that takes the warning branch.
                            diffPercent = Math.Abs((dConsumption - dPrevious) / dPrevious * 100);

                            if (mERPocketModel.StopLevel != 0 && diffPercent > mERPocketModel.StopLevel)
                            {
                                errorMessage = "Förbrukningen avviker mer än " +
                                    mERPocketModel.StopLevel.ToString() + "% från föregående förbrukning. Så stor avvikelse accepteras inte!";
                                if (mERPocketModel.EnableWarningBeep)
                                    beepCount = 1;
                                ok = false;
                            }
                            else if (diffPercent > mERPocketModel.WarnLevel)
                            {
                                // In the warning branch the beep count is 1, or 4 when flash beeps
                                // are enabled, since that assignment comes last. The message needs
                                // EnableWarningMessage, and without EnableWarningNoExit a warning
                                // still returns true.
                                if (mERPocketModel.EnableWarningBeep)
                                {
                                    beepCount = 1;
                                }

                                if (mERPocketModel.EnableWarningFlashBeep)
                                {
                                    beepCount = 4;
                                }

                                if (mERPocketModel.EnableWarningMessage)
                                {
                                    errorMessage = "Förbrukningen avviker mer än " +
                                        mERPocketModel.WarnLevel.ToString() + "% från föregående förbrukning";
                                }

                                if (mERPocketModel.EnableWarningNoExit)
                                {
                                    ok = false;
                                }
                            }
                        }
                    }

                }
            }

            return ok;
        }

        /// <summary>
        /// Runs the silent check and presents its result. A message is shown once, with a beep if
        /// any beep was counted; with no message, each counted beep is a separate empty message
        /// with beep set, so flash beeps mean four calls. Every call is awaited, so they happen one
        /// after another.
        /// </summary>
        public async Task<bool> ConsumptionOK()
        {
            string errorMessage;
            int beepCount;
            bool ok = ConsumptionOKSilent(out errorMessage, out beepCount);

            if (errorMessage.Length > 0)
            {
                await ShowMessageDelegated(errorMessage, beepCount > 0);
            }
            else
            {
                for (int beep = 0; beep < beepCount; beep++)
                {
                    await ShowMessageDelegated("", true);
                }
            }

            return ok;
        }

        /// <summary>
        /// Clones the UI culture so the shared one stays untouched, forces a comma as decimal
        /// separator and caches the clone in mCultureInfo.
        /// </summary>
        public CultureInfo CurrentCulture
        {
            get
            {
                if (mCultureInfo == null)
                {
                    mCultureInfo = (CultureInfo)CultureInfo.CurrentUICulture.Clone();
                    mCultureInfo.NumberFormat.NumberDecimalSeparator = ",";
                }

                return mCultureInfo;
            }
        }

        public IFormatProvider CurrentFormatProvider
        {
            get
            {
                return CurrentCulture;
            }
        }

        public string DecimalSeparator
        {
            get
            {
                return CurrentCulture.NumberFormat.NumberDecimalSeparator;
            }
        }

        /// <summary>
        /// Maps both "." and "," to the separator so either key yields a parsable number: "3.7" and
        /// "3,7" both become "3,7".
        /// </summary>
        public string ReplaceDecimalSeparator(string originalValue)
        {
            return originalValue.Replace(".", DecimalSeparator).Replace(",", DecimalSeparator);
        }

        /// <summary>
        /// Builds a format such as "{0:F2}"; e.g. 12.5 with 2 decimals gives "12,50", and null
        /// gives an empty string.
        /// </summary>
        public string DoubleToString(double? value, int numberOfDecimals)
        {
            return String.Format(CurrentCulture, "{0:F" + numberOfDecimals.ToString() + "}", value);
        }

        /// <summary>
        /// Any parse failure, such as empty or non-numeric text, gives null instead of an
        /// exception.
        /// </summary>
        public double? StringToDouble(string value)
        {
            double? result;

            try
            {
                result = Convert.ToDouble(value, CurrentFormatProvider);
            }
            catch
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Formats with the thread's current culture rather than CurrentCulture; a null date gives
        /// an empty string.
        /// </summary>
        public string DateToString(DateTime? value)
        {
            return String.Format("{0:yyyy-MM-dd}", value);
        }

        /// <summary>
        /// The parsed value is marked UTC without shifting its clock time; text that does not parse
        /// gives null.
        /// </summary>
        public DateTime? StringToDate(string value)
        {
            DateTime? result;

            try
            {
                result = DateTime.SpecifyKind(Convert.ToDateTime(value, CurrentFormatProvider), DateTimeKind.Utc);
            }
            catch
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Relays to OnModalFinished when a handler is attached and does nothing otherwise.
        /// </summary>
        public void ModalFinished(object sender)
        {
            if (OnModalFinished != null)
            {
                OnModalFinished(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Each command is assigned only in the constructor, and RefreshCanExecutes casts every one
        /// of them to Command.
        /// </summary>
        public ICommand TestWebServiceConnection { get; private set; }
        public ICommand SaveSelectedWebService { get; private set; } 

        public ICommand Activate { get; private set; }
        public ICommand GoToSelectWebService { get; private set; }
        public ICommand FinishActivation { get; private set; } 

        public ICommand GenerateUniqueMachineName { get; private set; }

        public ICommand DeActivate { get; private set; }
        public ICommand FinishDeActivate { get; private set; }
        public ICommand GoToDeActivate { get; private set; }

        public ICommand RefreshCounterReaders { get; private set; }
        public ICommand GoToSelectCounterReader { get; private set; }
        public ICommand FinishSelectCounterReader { get; private set; } 
        public ICommand SyncCountersToRead { get; private set; }
        public ICommand SyncCounterReadings { get; private set; }
        public ICommand GoToSelectRoute { get; private set; }
        public ICommand GoToEnterReading { get; private set; }
        public ICommand GoToPreviousCounter { get; private set; }
        public ICommand GoToNextCounter { get; private set; }
        public ICommand FinishEnterReading { get; private set; }
        public ICommand FinishNewCounter { get; private set; }
        public ICommand FinishSelectRoute { get; private set; }

        public ICommand GoToSelectWarningLevel { get; private set; }
        public ICommand FinishSelectWarningLevel { get; private set; }

        public ICommand GoToSelectSyncDate { get; private set; }
        public ICommand FinishSelectSyncDate { get; private set; }

        public ICommand GoToAbout { get; private set; }
		public ICommand FinishAbout { get; private set; }

        public ICommand Enter1 { get; private set; }
        public ICommand Enter2 { get; private set; }
        public ICommand Enter3 { get; private set; }
        public ICommand Enter4 { get; private set; }
        public ICommand Enter5 { get; private set; }
        public ICommand Enter6 { get; private set; }
        public ICommand Enter7 { get; private set; }
        public ICommand Enter8 { get; private set; }
        public ICommand Enter9 { get; private set; }
        public ICommand Enter0 { get; private set; }
        public ICommand EnterClear { get; private set; }
        public ICommand EnterDecimalSeparator { get; private set; }

        public ICommand GoToSendBugReport { get; private set; }
        public ICommand FinishSendBugReport { get; private set; }
        public ICommand SendBugReport { get; private set; }

        public ICommand GoToSendBugReportInternal { get; private set; }
    }
}
