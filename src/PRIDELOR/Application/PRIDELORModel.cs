/*
 * Abstract base that owns a WCF client channel, which subclasses create, and drives connecting,
 * logging in and sync bookkeeping. PrepareSync sets the sync flag and the default progress sink,
 * then ConnectToWebServiceWithLogin runs ConnectToWebService and, only if that succeeds,
 * LoginToWebService. ConnectToWebService rebuilds the channel when the configured URL differs,
 * sets the operation timeout and fetches the interface version once. LoginToWebService reuses a
 * cached user ID or logs in with the activation settings. Caught exceptions are shown through
 * IAKBUIProgress and turned into a false result, and FinishSync, FinishSyncFail or a failed login
 * clear SyncInProgress.
 */
using PRIDELOR.Common;
using System;
using System.Threading.Tasks;
using System.ServiceModel;

namespace PRIDELOR.Application
{
    public abstract class PRIDELORModel
    {
        /// <summary>
        /// Both 0 and PRIDELORValue.NoValue mean "not logged in"; any other value makes
        /// LoginToWebService return true without calling the service.
        /// </summary>
        protected int mUserID;         // UserID for the current user
        /// <summary>
        /// 0 means not fetched yet; ConnectToWebService asks the service only while it is still 0.
        /// </summary>
        protected int mWebServiceInterfaceVersion;
        private bool mSyncInProgress;
        /// <summary>
        /// Default sink for the parameterless overloads, UpdateProgress and FinishSyncFail; it must
        /// be set, by SetDefaultAKBUIProgress or PrepareSync, before those run.
        /// </summary>
        protected IAKBUIProgress mAKBUIProgress;
		
		public int UserID {
            get { return mUserID; }
        }
		
        protected int OrganizationCode {
            get { return PRIDELORAppSettings.OrganizationCode; }
        }
        protected abstract PRIDELORAppSettings PRIDELORAppSettings { get; }

        protected abstract IClientChannel WebService { get; set; }
        protected abstract void CreateWebService(string url);
        protected abstract Task<int> GetWebServiceInterfaceVersion();
        protected abstract Task<int> WebServiceLogin(string activationCode, string userName, string password);
        protected abstract Task<string> WebServiceSayHello(string name);
        public abstract Task<Tuple<string, int, string>> WebServiceActivate(string machineName, string password, string firstName, string lastName, string department, string position);
        public abstract Task<int> WebServiceDeActivate(string machineName);

        public bool IsActivated {
            get { return PRIDELORAppSettings.IsActivated; }
        }

        public bool SyncInProgress {
            get { return mSyncInProgress;}
            set { mSyncInProgress = value; }
        }

        /// <summary>
        /// A null sink shows nothing; otherwise the generic network text appears first and is then
        /// replaced by the specific message when one exists. errorMessage must not be null, because
        /// its Length is read.
        /// </summary>
        protected void ShowNetworkError(IAKBUIProgress AKBUIProgress, string errorMessage)
        {
            if (AKBUIProgress != null)
            {
                AKBUIProgress.UpdateLabelMessage("Kan inte ansluta till WebServicen. Kontrollera att du har kontakt med nätverket!");
                if (errorMessage.Length > 0)
                {
                    AKBUIProgress.UpdateLabelMessage(errorMessage);
                }
                
            }
        }

        public Task<bool> ConnectToWebService() {
            return ConnectToWebService(mAKBUIProgress);
        }

        protected Task<bool> ConnectToWebService(IAKBUIProgress AKBUIProgress)
        {
            // Recreate the WebService if the URL has changed
            var thisURL = PRIDELORAppSettings.WebServiceURL;
            return Task.Run<bool>(async () => // Using a lamba with a 'Task<bool>' the compiler knows it's a async lambda
            {
                bool OK = true;
                // The URL strings are compared exactly, so a channel aimed at any other address is
                // dropped and rebuilt below.
                if (WebService != null && WebService.RemoteAddress.Uri.ToString() != thisURL) WebService = null;

                if (WebService == null) {
                    try {
                        CreateWebService(thisURL);
                    }
                    catch (Exception e) { 
                        ShowNetworkError(AKBUIProgress, e.Message); 
                        OK = false; 
                    }
                }

                // Without a channel the timeout and version steps cannot run, so return here.
                if (WebService == null) return OK;
                WebService.OperationTimeout = new TimeSpan(0, 0, 60);

                // A failed fetch leaves the version at 0, so the next connect tries again.
                if (OK && mWebServiceInterfaceVersion == 0) {
                    try {
                       mWebServiceInterfaceVersion = await GetWebServiceInterfaceVersion();
                    }
                    catch (Exception e) { 
                        ShowNetworkError(AKBUIProgress, e.Message); 
                        OK = false; 
                    }
                }
                return OK;
            });
        }

        protected Task<bool> LoginToWebService(IAKBUIProgress AKBUIProgress) 
        {
            return Task.Run<bool>(async () =>
            {
                // kolla om wenservice redan kopplat upp sig ...
                if (mUserID != 0 &&  mUserID != PRIDELORValue.NoValue) return true;
                bool OK = false;
                if (PRIDELORAppSettings.IsActivated)
                {
                    try
                    {
                        // The machine name is sent as the user name and the activation code as the
                        // password.
                        mUserID = await WebServiceLogin(PRIDELORAppSettings.ActivationCode, PRIDELORAppSettings.MachineName, PRIDELORAppSettings.ActivationCode.ToString());
                        // The service signals a refused login with NoValue.
                        OK = (mUserID != PRIDELORValue.NoValue);

                        // A refused login leaves mUserID at NoValue, so the next call retries
                        // instead of taking the cached path.
                        if (!OK) AKBUIProgress.UpdateLabelMessage("Det gick inte att logga in på servern. Kontrollera att ingen annan har aktiverat med ditt namn (" + PRIDELORAppSettings.MachineName + ")!");
                        
                    }
                    catch (Exception e)
                    {
                        // An exception leaves OK false and mUserID unchanged.
                        ShowNetworkError(AKBUIProgress, e.Message);
                    }
                        
                } else {
                    AKBUIProgress.UpdateLabelMessage("Det gick inte att logga in på servern eftersom denna telefon inte är aktiverad ännu.");
                }
                return OK;
            });         
        }

        protected Task<bool> ConnectToWebServiceWithLogin() {
            return ConnectToWebServiceWithLogin(mAKBUIProgress);
        }

        protected Task<bool> ConnectToWebServiceWithLogin(IAKBUIProgress AKBUIProgress) 
        {
            return Task.Run<bool>(async () =>
            {
                bool OK = false;
                // A connect failure ends the sync through FinishSyncFail, which uses the default
                // sink rather than the one passed in. A login failure only clears the flag,
                // because LoginToWebService has already shown its message.
                if (await ConnectToWebService(AKBUIProgress))
                {
                    OK = await LoginToWebService(AKBUIProgress);
                    if (!OK)
                    {
                        SyncInProgress = false;
                    }
                }
                else 
                {
                    FinishSyncFail();
                }
                return OK;
            });
            
        } 

        protected void UpdateProgress(int position, string message) {
            mAKBUIProgress.UpdateProgress(position, message);
        }

        public void SetDefaultAKBUIProgress(IAKBUIProgress AKBUIProgress) {
            mAKBUIProgress = AKBUIProgress;
        }
        
        /// <summary>
        /// The flag is set before connecting and stays true on success, so the caller must end with
        /// FinishSync. The sink passed in also becomes the default for later calls.
        /// </summary>
        protected async Task<bool> PrepareSync(IAKBUIProgress AKBUIProgress) {
                SyncInProgress = true;
                mAKBUIProgress = AKBUIProgress;
                UpdateProgress(0, "Ansluter till webservice");
                return await ConnectToWebServiceWithLogin(AKBUIProgress);
        }

        /// <summary>
        /// Reports 100 percent with a completion message before clearing the flag.
        /// </summary>
        protected void FinishSync() {
            UpdateProgress(100, "Synkningen är klar");
            SyncInProgress = false;
        }

        protected void FinishSyncFail() {
            mAKBUIProgress.ShowMessage("Synkningen misslyckades (troligen på grund av saknat nät). Försök igen!");
            SyncInProgress = false;
        }
    }
}
