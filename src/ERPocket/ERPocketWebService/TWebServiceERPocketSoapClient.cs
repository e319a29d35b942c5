#pragma warning disable 1591

namespace ERPocket.ERPocketWebService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TWebServiceERPocketSoapClient : System.ServiceModel.ClientBase<TWebServiceERPocketSoap>, TWebServiceERPocketSoap {
        
        private BeginOperationDelegate onBeginSayHelloDelegate;
        private EndOperationDelegate onEndSayHelloDelegate;
        private System.Threading.SendOrPostCallback onSayHelloCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetInterfaceVersionDelegate;
        private EndOperationDelegate onEndERPocketGetInterfaceVersionDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetInterfaceVersionCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetLicenseStatusDelegate;
        private EndOperationDelegate onEndERPocketGetLicenseStatusDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetLicenseStatusCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketActivateDelegate;
        private EndOperationDelegate onEndERPocketActivateDelegate;
        private System.Threading.SendOrPostCallback onERPocketActivateCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketDeActivateDelegate;
        private EndOperationDelegate onEndERPocketDeActivateDelegate;
        private System.Threading.SendOrPostCallback onERPocketDeActivateCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketLoginDelegate;
        private EndOperationDelegate onEndERPocketLoginDelegate;
        private System.Threading.SendOrPostCallback onERPocketLoginCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketLogoutDelegate;
        private EndOperationDelegate onEndERPocketLogoutDelegate;
        private System.Threading.SendOrPostCallback onERPocketLogoutCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetCountersToReadDelegate;
        private EndOperationDelegate onEndERPocketGetCountersToReadDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetCountersToReadCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetNextReadingDateDelegate;
        private EndOperationDelegate onEndERPocketGetNextReadingDateDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetNextReadingDateCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketBeginSaveCounterReadingsDelegate;
        private EndOperationDelegate onEndERPocketBeginSaveCounterReadingsDelegate;
        private System.Threading.SendOrPostCallback onERPocketBeginSaveCounterReadingsCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketEndSaveCounterReadingsDelegate;
        private EndOperationDelegate onEndERPocketEndSaveCounterReadingsDelegate;
        private System.Threading.SendOrPostCallback onERPocketEndSaveCounterReadingsCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketSaveCounterReadingNewCounterDelegate;
        private EndOperationDelegate onEndERPocketSaveCounterReadingNewCounterDelegate;
        private System.Threading.SendOrPostCallback onERPocketSaveCounterReadingNewCounterCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketSaveCounterReadingNormalDelegate;
        private EndOperationDelegate onEndERPocketSaveCounterReadingNormalDelegate;
        private System.Threading.SendOrPostCallback onERPocketSaveCounterReadingNormalCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketSaveCounterReadingNewCounter2Delegate;
        private EndOperationDelegate onEndERPocketSaveCounterReadingNewCounter2Delegate;
        private System.Threading.SendOrPostCallback onERPocketSaveCounterReadingNewCounter2CompletedDelegate;
        private BeginOperationDelegate onBeginERPocketSaveCounterReadingNormal2Delegate;
        private EndOperationDelegate onEndERPocketSaveCounterReadingNormal2Delegate;
        private System.Threading.SendOrPostCallback onERPocketSaveCounterReadingNormal2CompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetCounterReadersDelegate;
        private EndOperationDelegate onEndERPocketGetCounterReadersDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetCounterReadersCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketUpgradeAvailableDelegate;
        private EndOperationDelegate onEndERPocketUpgradeAvailableDelegate;
        private System.Threading.SendOrPostCallback onERPocketUpgradeAvailableCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetUpgraderURLDelegate;
        private EndOperationDelegate onEndERPocketGetUpgraderURLDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetUpgraderURLCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetUpgradeURLDelegate;
        private EndOperationDelegate onEndERPocketGetUpgradeURLDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetUpgradeURLCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketUpgradableDelegate;
        private EndOperationDelegate onEndERPocketUpgradableDelegate;
        private System.Threading.SendOrPostCallback onERPocketUpgradableCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketUpgradeUserNameDelegate;
        private EndOperationDelegate onEndERPocketUpgradeUserNameDelegate;
        private System.Threading.SendOrPostCallback onERPocketUpgradeUserNameCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketWebServiceVersionNameDelegate;
        private EndOperationDelegate onEndERPocketWebServiceVersionNameDelegate;
        private System.Threading.SendOrPostCallback onERPocketWebServiceVersionNameCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketWebServiceUpgradeDelegate;
        private EndOperationDelegate onEndERPocketWebServiceUpgradeDelegate;
        private System.Threading.SendOrPostCallback onERPocketWebServiceUpgradeCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketVersionNameDelegate;
        private EndOperationDelegate onEndERPocketVersionNameDelegate;
        private System.Threading.SendOrPostCallback onERPocketVersionNameCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketDownloadNewVersionDelegate;
        private EndOperationDelegate onEndERPocketDownloadNewVersionDelegate;
        private System.Threading.SendOrPostCallback onERPocketDownloadNewVersionCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetRoutesDelegate;
        private EndOperationDelegate onEndERPocketGetRoutesDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetRoutesCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketSaveCounterReadingNewCounter3Delegate;
        private EndOperationDelegate onEndERPocketSaveCounterReadingNewCounter3Delegate;
        private System.Threading.SendOrPostCallback onERPocketSaveCounterReadingNewCounter3CompletedDelegate;
        private BeginOperationDelegate onBeginERPocketSaveCounterReadingNormal3Delegate;
        private EndOperationDelegate onEndERPocketSaveCounterReadingNormal3Delegate;
        private System.Threading.SendOrPostCallback onERPocketSaveCounterReadingNormal3CompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetLastErrorMessageDelegate;
        private EndOperationDelegate onEndERPocketGetLastErrorMessageDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetLastErrorMessageCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetErrorLogDelegate;
        private EndOperationDelegate onEndERPocketGetErrorLogDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetErrorLogCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetCountersToReadAsAKBDSDelegate;
        private EndOperationDelegate onEndERPocketGetCountersToReadAsAKBDSDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetCountersToReadAsAKBDSCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetCounterReadersAsAKBDSDelegate;
        private EndOperationDelegate onEndERPocketGetCounterReadersAsAKBDSDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetCounterReadersAsAKBDSCompletedDelegate;
        private BeginOperationDelegate onBeginERPocketGetRoutesAsAKBDSDelegate;
        private EndOperationDelegate onEndERPocketGetRoutesAsAKBDSDelegate;
        private System.Threading.SendOrPostCallback onERPocketGetRoutesAsAKBDSCompletedDelegate;
        private BeginOperationDelegate onBeginOpenDelegate;
        private EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private BeginOperationDelegate onBeginCloseDelegate;
        private EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public TWebServiceERPocketSoapClient() : 
                base(TWebServiceERPocketSoapClient.GetDefaultBinding(), TWebServiceERPocketSoapClient.GetDefaultEndpointAddress()) {
        }
        
        public TWebServiceERPocketSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(TWebServiceERPocketSoapClient.GetBindingForEndpoint(endpointConfiguration), TWebServiceERPocketSoapClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        public TWebServiceERPocketSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(TWebServiceERPocketSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public TWebServiceERPocketSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(TWebServiceERPocketSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public TWebServiceERPocketSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                return null;
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                    return;
                }
                throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
            }
        }
        
        public event System.EventHandler<SayHelloCompletedEventArgs> SayHelloCompleted;
        
        public event System.EventHandler<ERPocketGetInterfaceVersionCompletedEventArgs> ERPocketGetInterfaceVersionCompleted;
        
        public event System.EventHandler<ERPocketGetLicenseStatusCompletedEventArgs> ERPocketGetLicenseStatusCompleted;
        
        public event System.EventHandler<ERPocketActivateCompletedEventArgs> ERPocketActivateCompleted;
        
        public event System.EventHandler<ERPocketDeActivateCompletedEventArgs> ERPocketDeActivateCompleted;
        
        public event System.EventHandler<ERPocketLoginCompletedEventArgs> ERPocketLoginCompleted;
        
        public event System.EventHandler<ERPocketLogoutCompletedEventArgs> ERPocketLogoutCompleted;
        
        public event System.EventHandler<ERPocketGetCountersToReadCompletedEventArgs> ERPocketGetCountersToReadCompleted;
        
        public event System.EventHandler<ERPocketGetNextReadingDateCompletedEventArgs> ERPocketGetNextReadingDateCompleted;
        
        public event System.EventHandler<ERPocketBeginSaveCounterReadingsCompletedEventArgs> ERPocketBeginSaveCounterReadingsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ERPocketEndSaveCounterReadingsCompleted;
        
        public event System.EventHandler<ERPocketSaveCounterReadingNewCounterCompletedEventArgs> ERPocketSaveCounterReadingNewCounterCompleted;
        
        public event System.EventHandler<ERPocketSaveCounterReadingNormalCompletedEventArgs> ERPocketSaveCounterReadingNormalCompleted;
        
        public event System.EventHandler<ERPocketSaveCounterReadingNewCounter2CompletedEventArgs> ERPocketSaveCounterReadingNewCounter2Completed;
        
        public event System.EventHandler<ERPocketSaveCounterReadingNormal2CompletedEventArgs> ERPocketSaveCounterReadingNormal2Completed;
        
        public event System.EventHandler<ERPocketGetCounterReadersCompletedEventArgs> ERPocketGetCounterReadersCompleted;
        
        public event System.EventHandler<ERPocketUpgradeAvailableCompletedEventArgs> ERPocketUpgradeAvailableCompleted;
        
        public event System.EventHandler<ERPocketGetUpgraderURLCompletedEventArgs> ERPocketGetUpgraderURLCompleted;
        
        public event System.EventHandler<ERPocketGetUpgradeURLCompletedEventArgs> ERPocketGetUpgradeURLCompleted;
        
        public event System.EventHandler<ERPocketUpgradableCompletedEventArgs> ERPocketUpgradableCompleted;
        
        public event System.EventHandler<ERPocketUpgradeUserNameCompletedEventArgs> ERPocketUpgradeUserNameCompleted;
        
        public event System.EventHandler<ERPocketWebServiceVersionNameCompletedEventArgs> ERPocketWebServiceVersionNameCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ERPocketWebServiceUpgradeCompleted;
        
        public event System.EventHandler<ERPocketVersionNameCompletedEventArgs> ERPocketVersionNameCompleted;
        
        public event System.EventHandler<ERPocketDownloadNewVersionCompletedEventArgs> ERPocketDownloadNewVersionCompleted;
        
        public event System.EventHandler<ERPocketGetRoutesCompletedEventArgs> ERPocketGetRoutesCompleted;
        
        public event System.EventHandler<ERPocketSaveCounterReadingNewCounter3CompletedEventArgs> ERPocketSaveCounterReadingNewCounter3Completed;
        
        public event System.EventHandler<ERPocketSaveCounterReadingNormal3CompletedEventArgs> ERPocketSaveCounterReadingNormal3Completed;
        
        public event System.EventHandler<ERPocketGetLastErrorMessageCompletedEventArgs> ERPocketGetLastErrorMessageCompleted;
        
        public event System.EventHandler<ERPocketGetErrorLogCompletedEventArgs> ERPocketGetErrorLogCompleted;
        
        public event System.EventHandler<ERPocketGetCountersToReadAsAKBDSCompletedEventArgs> ERPocketGetCountersToReadAsAKBDSCompleted;
        
        public event System.EventHandler<ERPocketGetCounterReadersAsAKBDSCompletedEventArgs> ERPocketGetCounterReadersAsAKBDSCompleted;
        
        public event System.EventHandler<ERPocketGetRoutesAsAKBDSCompletedEventArgs> ERPocketGetRoutesAsAKBDSCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginSayHello(string name, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSayHello(name, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string TWebServiceERPocketSoap.EndSayHello(System.IAsyncResult result) {
            return base.Channel.EndSayHello(result);
        }
        
        private System.IAsyncResult OnBeginSayHello(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            return ((TWebServiceERPocketSoap)(this)).BeginSayHello(name, callback, asyncState);
        }
        
        private object[] OnEndSayHello(System.IAsyncResult result) {
            string retVal = ((TWebServiceERPocketSoap)(this)).EndSayHello(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSayHelloCompleted(object state) {
            if ((this.SayHelloCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SayHelloCompleted(this, new SayHelloCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SayHelloAsync(string name) {
            this.SayHelloAsync(name, null);
        }
        
        public void SayHelloAsync(string name, object userState) {
            if ((this.onBeginSayHelloDelegate == null)) {
                this.onBeginSayHelloDelegate = new BeginOperationDelegate(this.OnBeginSayHello);
            }
            if ((this.onEndSayHelloDelegate == null)) {
                this.onEndSayHelloDelegate = new EndOperationDelegate(this.OnEndSayHello);
            }
            if ((this.onSayHelloCompletedDelegate == null)) {
                this.onSayHelloCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSayHelloCompleted);
            }
            base.InvokeAsync(this.onBeginSayHelloDelegate, new object[] {
                        name}, this.onEndSayHelloDelegate, this.onSayHelloCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetInterfaceVersion(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetInterfaceVersion(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int TWebServiceERPocketSoap.EndERPocketGetInterfaceVersion(System.IAsyncResult result) {
            return base.Channel.EndERPocketGetInterfaceVersion(result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetInterfaceVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetInterfaceVersion(callback, asyncState);
        }
        
        private object[] OnEndERPocketGetInterfaceVersion(System.IAsyncResult result) {
            int retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetInterfaceVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketGetInterfaceVersionCompleted(object state) {
            if ((this.ERPocketGetInterfaceVersionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetInterfaceVersionCompleted(this, new ERPocketGetInterfaceVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetInterfaceVersionAsync() {
            this.ERPocketGetInterfaceVersionAsync(null);
        }
        
        public void ERPocketGetInterfaceVersionAsync(object userState) {
            if ((this.onBeginERPocketGetInterfaceVersionDelegate == null)) {
                this.onBeginERPocketGetInterfaceVersionDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetInterfaceVersion);
            }
            if ((this.onEndERPocketGetInterfaceVersionDelegate == null)) {
                this.onEndERPocketGetInterfaceVersionDelegate = new EndOperationDelegate(this.OnEndERPocketGetInterfaceVersion);
            }
            if ((this.onERPocketGetInterfaceVersionCompletedDelegate == null)) {
                this.onERPocketGetInterfaceVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetInterfaceVersionCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetInterfaceVersionDelegate, null, this.onEndERPocketGetInterfaceVersionDelegate, this.onERPocketGetInterfaceVersionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetLicenseStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetLicenseStatus(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TWebServiceERPocketSoap.EndERPocketGetLicenseStatus(out System.DateTime expireDate, out int maxNumberOfUsers, out int numberOfUsers, out string licensedUser, out bool licenseOK, out string statusMessage, System.IAsyncResult result) {
            return base.Channel.EndERPocketGetLicenseStatus(out expireDate, out maxNumberOfUsers, out numberOfUsers, out licensedUser, out licenseOK, out statusMessage, result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetLicenseStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetLicenseStatus(callback, asyncState);
        }
        
        private object[] OnEndERPocketGetLicenseStatus(System.IAsyncResult result) {
            System.DateTime expireDate = this.GetDefaultValueForInitialization<System.DateTime>();
            int maxNumberOfUsers = this.GetDefaultValueForInitialization<int>();
            int numberOfUsers = this.GetDefaultValueForInitialization<int>();
            string licensedUser = this.GetDefaultValueForInitialization<string>();
            bool licenseOK = this.GetDefaultValueForInitialization<bool>();
            string statusMessage = this.GetDefaultValueForInitialization<string>();
            bool retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetLicenseStatus(out expireDate, out maxNumberOfUsers, out numberOfUsers, out licensedUser, out licenseOK, out statusMessage, result);
            return new object[] {
                    expireDate,
                    maxNumberOfUsers,
                    numberOfUsers,
                    licensedUser,
                    licenseOK,
                    statusMessage,
                    retVal};
        }
        
        private void OnERPocketGetLicenseStatusCompleted(object state) {
            if ((this.ERPocketGetLicenseStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetLicenseStatusCompleted(this, new ERPocketGetLicenseStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetLicenseStatusAsync() {
            this.ERPocketGetLicenseStatusAsync(null);
        }
        
        public void ERPocketGetLicenseStatusAsync(object userState) {
            if ((this.onBeginERPocketGetLicenseStatusDelegate == null)) {
                this.onBeginERPocketGetLicenseStatusDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetLicenseStatus);
            }
            if ((this.onEndERPocketGetLicenseStatusDelegate == null)) {
                this.onEndERPocketGetLicenseStatusDelegate = new EndOperationDelegate(this.OnEndERPocketGetLicenseStatus);
            }
            if ((this.onERPocketGetLicenseStatusCompletedDelegate == null)) {
                this.onERPocketGetLicenseStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetLicenseStatusCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetLicenseStatusDelegate, null, this.onEndERPocketGetLicenseStatusDelegate, this.onERPocketGetLicenseStatusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketActivate(string machineName, string password, string firstName, string lastName, string department, string position, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketActivate(machineName, password, firstName, lastName, department, position, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Guid TWebServiceERPocketSoap.EndERPocketActivate(out int status, out string statusMessage, System.IAsyncResult result) {
            return base.Channel.EndERPocketActivate(out status, out statusMessage, result);
        }
        
        private System.IAsyncResult OnBeginERPocketActivate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string machineName = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string firstName = ((string)(inValues[2]));
            string lastName = ((string)(inValues[3]));
            string department = ((string)(inValues[4]));
            string position = ((string)(inValues[5]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketActivate(machineName, password, firstName, lastName, department, position, callback, asyncState);
        }
        
        private object[] OnEndERPocketActivate(System.IAsyncResult result) {
            int status = this.GetDefaultValueForInitialization<int>();
            string statusMessage = this.GetDefaultValueForInitialization<string>();
            System.Guid retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketActivate(out status, out statusMessage, result);
            return new object[] {
                    status,
                    statusMessage,
                    retVal};
        }
        
        private void OnERPocketActivateCompleted(object state) {
            if ((this.ERPocketActivateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketActivateCompleted(this, new ERPocketActivateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketActivateAsync(string machineName, string password, string firstName, string lastName, string department, string position) {
            this.ERPocketActivateAsync(machineName, password, firstName, lastName, department, position, null);
        }
        
        public void ERPocketActivateAsync(string machineName, string password, string firstName, string lastName, string department, string position, object userState) {
            if ((this.onBeginERPocketActivateDelegate == null)) {
                this.onBeginERPocketActivateDelegate = new BeginOperationDelegate(this.OnBeginERPocketActivate);
            }
            if ((this.onEndERPocketActivateDelegate == null)) {
                this.onEndERPocketActivateDelegate = new EndOperationDelegate(this.OnEndERPocketActivate);
            }
            if ((this.onERPocketActivateCompletedDelegate == null)) {
                this.onERPocketActivateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketActivateCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketActivateDelegate, new object[] {
                        machineName,
                        password,
                        firstName,
                        lastName,
                        department,
                        position}, this.onEndERPocketActivateDelegate, this.onERPocketActivateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketDeActivate(string machineName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketDeActivate(machineName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int TWebServiceERPocketSoap.EndERPocketDeActivate(System.IAsyncResult result) {
            return base.Channel.EndERPocketDeActivate(result);
        }
        
        private System.IAsyncResult OnBeginERPocketDeActivate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string machineName = ((string)(inValues[0]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketDeActivate(machineName, callback, asyncState);
        }
        
        private object[] OnEndERPocketDeActivate(System.IAsyncResult result) {
            int retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketDeActivate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketDeActivateCompleted(object state) {
            if ((this.ERPocketDeActivateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketDeActivateCompleted(this, new ERPocketDeActivateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketDeActivateAsync(string machineName) {
            this.ERPocketDeActivateAsync(machineName, null);
        }
        
        public void ERPocketDeActivateAsync(string machineName, object userState) {
            if ((this.onBeginERPocketDeActivateDelegate == null)) {
                this.onBeginERPocketDeActivateDelegate = new BeginOperationDelegate(this.OnBeginERPocketDeActivate);
            }
            if ((this.onEndERPocketDeActivateDelegate == null)) {
                this.onEndERPocketDeActivateDelegate = new EndOperationDelegate(this.OnEndERPocketDeActivate);
            }
            if ((this.onERPocketDeActivateCompletedDelegate == null)) {
                this.onERPocketDeActivateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketDeActivateCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketDeActivateDelegate, new object[] {
                        machineName}, this.onEndERPocketDeActivateDelegate, this.onERPocketDeActivateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketLogin(System.Guid activationCode, string userName, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketLogin(activationCode, userName, password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int TWebServiceERPocketSoap.EndERPocketLogin(System.IAsyncResult result) {
            return base.Channel.EndERPocketLogin(result);
        }
        
        private System.IAsyncResult OnBeginERPocketLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Guid activationCode = ((System.Guid)(inValues[0]));
            string userName = ((string)(inValues[1]));
            string password = ((string)(inValues[2]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketLogin(activationCode, userName, password, callback, asyncState);
        }
        
        private object[] OnEndERPocketLogin(System.IAsyncResult result) {
            int retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketLoginCompleted(object state) {
            if ((this.ERPocketLoginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketLoginCompleted(this, new ERPocketLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketLoginAsync(System.Guid activationCode, string userName, string password) {
            this.ERPocketLoginAsync(activationCode, userName, password, null);
        }
        
        public void ERPocketLoginAsync(System.Guid activationCode, string userName, string password, object userState) {
            if ((this.onBeginERPocketLoginDelegate == null)) {
                this.onBeginERPocketLoginDelegate = new BeginOperationDelegate(this.OnBeginERPocketLogin);
            }
            if ((this.onEndERPocketLoginDelegate == null)) {
                this.onEndERPocketLoginDelegate = new EndOperationDelegate(this.OnEndERPocketLogin);
            }
            if ((this.onERPocketLoginCompletedDelegate == null)) {
                this.onERPocketLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketLoginCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketLoginDelegate, new object[] {
                        activationCode,
                        userName,
                        password}, this.onEndERPocketLoginDelegate, this.onERPocketLoginCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketLogout(int userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketLogout(userID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TWebServiceERPocketSoap.EndERPocketLogout(System.IAsyncResult result) {
            return base.Channel.EndERPocketLogout(result);
        }
        
        private System.IAsyncResult OnBeginERPocketLogout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketLogout(userID, callback, asyncState);
        }
        
        private object[] OnEndERPocketLogout(System.IAsyncResult result) {
            bool retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketLogout(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketLogoutCompleted(object state) {
            if ((this.ERPocketLogoutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketLogoutCompleted(this, new ERPocketLogoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketLogoutAsync(int userID) {
            this.ERPocketLogoutAsync(userID, null);
        }
        
        public void ERPocketLogoutAsync(int userID, object userState) {
            if ((this.onBeginERPocketLogoutDelegate == null)) {
                this.onBeginERPocketLogoutDelegate = new BeginOperationDelegate(this.OnBeginERPocketLogout);
            }
            if ((this.onEndERPocketLogoutDelegate == null)) {
                this.onEndERPocketLogoutDelegate = new EndOperationDelegate(this.OnEndERPocketLogout);
            }
            if ((this.onERPocketLogoutCompletedDelegate == null)) {
                this.onERPocketLogoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketLogoutCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketLogoutDelegate, new object[] {
                        userID}, this.onEndERPocketLogoutDelegate, this.onERPocketLogoutCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetCountersToRead(int userID, int organizationCode, System.DateTime readingDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetCountersToRead(userID, organizationCode, readingDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ERPocketGetCountersToReadResponseERPocketGetCountersToReadResult TWebServiceERPocketSoap.EndERPocketGetCountersToRead(System.IAsyncResult result) {
            return base.Channel.EndERPocketGetCountersToRead(result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetCountersToRead(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            int organizationCode = ((int)(inValues[1]));
            System.DateTime readingDate = ((System.DateTime)(inValues[2]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetCountersToRead(userID, organizationCode, readingDate, callback, asyncState);
        }
        
        private object[] OnEndERPocketGetCountersToRead(System.IAsyncResult result) {
            ERPocketGetCountersToReadResponseERPocketGetCountersToReadResult retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetCountersToRead(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketGetCountersToReadCompleted(object state) {
            if ((this.ERPocketGetCountersToReadCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetCountersToReadCompleted(this, new ERPocketGetCountersToReadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetCountersToReadAsync(int userID, int organizationCode, System.DateTime readingDate) {
            this.ERPocketGetCountersToReadAsync(userID, organizationCode, readingDate, null);
        }
        
        public void ERPocketGetCountersToReadAsync(int userID, int organizationCode, System.DateTime readingDate, object userState) {
            if ((this.onBeginERPocketGetCountersToReadDelegate == null)) {
                this.onBeginERPocketGetCountersToReadDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetCountersToRead);
            }
            if ((this.onEndERPocketGetCountersToReadDelegate == null)) {
                this.onEndERPocketGetCountersToReadDelegate = new EndOperationDelegate(this.OnEndERPocketGetCountersToRead);
            }
            if ((this.onERPocketGetCountersToReadCompletedDelegate == null)) {
                this.onERPocketGetCountersToReadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetCountersToReadCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetCountersToReadDelegate, new object[] {
                        userID,
                        organizationCode,
                        readingDate}, this.onEndERPocketGetCountersToReadDelegate, this.onERPocketGetCountersToReadCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetNextReadingDate(int userID, int organizationCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetNextReadingDate(userID, organizationCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.DateTime TWebServiceERPocketSoap.EndERPocketGetNextReadingDate(System.IAsyncResult result) {
            return base.Channel.EndERPocketGetNextReadingDate(result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetNextReadingDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            int organizationCode = ((int)(inValues[1]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetNextReadingDate(userID, organizationCode, callback, asyncState);
        }
        
        private object[] OnEndERPocketGetNextReadingDate(System.IAsyncResult result) {
            System.DateTime retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetNextReadingDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketGetNextReadingDateCompleted(object state) {
            if ((this.ERPocketGetNextReadingDateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetNextReadingDateCompleted(this, new ERPocketGetNextReadingDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetNextReadingDateAsync(int userID, int organizationCode) {
            this.ERPocketGetNextReadingDateAsync(userID, organizationCode, null);
        }
        
        public void ERPocketGetNextReadingDateAsync(int userID, int organizationCode, object userState) {
            if ((this.onBeginERPocketGetNextReadingDateDelegate == null)) {
                this.onBeginERPocketGetNextReadingDateDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetNextReadingDate);
            }
            if ((this.onEndERPocketGetNextReadingDateDelegate == null)) {
                this.onEndERPocketGetNextReadingDateDelegate = new EndOperationDelegate(this.OnEndERPocketGetNextReadingDate);
            }
            if ((this.onERPocketGetNextReadingDateCompletedDelegate == null)) {
                this.onERPocketGetNextReadingDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetNextReadingDateCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetNextReadingDateDelegate, new object[] {
                        userID,
                        organizationCode}, this.onEndERPocketGetNextReadingDateDelegate, this.onERPocketGetNextReadingDateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketBeginSaveCounterReadings(int userID, int organizationCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketBeginSaveCounterReadings(userID, organizationCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int TWebServiceERPocketSoap.EndERPocketBeginSaveCounterReadings(System.IAsyncResult result) {
            return base.Channel.EndERPocketBeginSaveCounterReadings(result);
        }
        
        private System.IAsyncResult OnBeginERPocketBeginSaveCounterReadings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            int organizationCode = ((int)(inValues[1]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketBeginSaveCounterReadings(userID, organizationCode, callback, asyncState);
        }
        
        private object[] OnEndERPocketBeginSaveCounterReadings(System.IAsyncResult result) {
            int retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketBeginSaveCounterReadings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketBeginSaveCounterReadingsCompleted(object state) {
            if ((this.ERPocketBeginSaveCounterReadingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketBeginSaveCounterReadingsCompleted(this, new ERPocketBeginSaveCounterReadingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketBeginSaveCounterReadingsAsync(int userID, int organizationCode) {
            this.ERPocketBeginSaveCounterReadingsAsync(userID, organizationCode, null);
        }
        
        public void ERPocketBeginSaveCounterReadingsAsync(int userID, int organizationCode, object userState) {
            if ((this.onBeginERPocketBeginSaveCounterReadingsDelegate == null)) {
                this.onBeginERPocketBeginSaveCounterReadingsDelegate = new BeginOperationDelegate(this.OnBeginERPocketBeginSaveCounterReadings);
            }
            if ((this.onEndERPocketBeginSaveCounterReadingsDelegate == null)) {
                this.onEndERPocketBeginSaveCounterReadingsDelegate = new EndOperationDelegate(this.OnEndERPocketBeginSaveCounterReadings);
            }
            if ((this.onERPocketBeginSaveCounterReadingsCompletedDelegate == null)) {
                this.onERPocketBeginSaveCounterReadingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketBeginSaveCounterReadingsCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketBeginSaveCounterReadingsDelegate, new object[] {
                        userID,
                        organizationCode}, this.onEndERPocketBeginSaveCounterReadingsDelegate, this.onERPocketBeginSaveCounterReadingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketEndSaveCounterReadings(int syncLogCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketEndSaveCounterReadings(syncLogCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void TWebServiceERPocketSoap.EndERPocketEndSaveCounterReadings(System.IAsyncResult result) {
            base.Channel.EndERPocketEndSaveCounterReadings(result);
        }
        
        private System.IAsyncResult OnBeginERPocketEndSaveCounterReadings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int syncLogCode = ((int)(inValues[0]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketEndSaveCounterReadings(syncLogCode, callback, asyncState);
        }
        
        private object[] OnEndERPocketEndSaveCounterReadings(System.IAsyncResult result) {
            ((TWebServiceERPocketSoap)(this)).EndERPocketEndSaveCounterReadings(result);
            return null;
        }
        
        private void OnERPocketEndSaveCounterReadingsCompleted(object state) {
            if ((this.ERPocketEndSaveCounterReadingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketEndSaveCounterReadingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketEndSaveCounterReadingsAsync(int syncLogCode) {
            this.ERPocketEndSaveCounterReadingsAsync(syncLogCode, null);
        }
        
        public void ERPocketEndSaveCounterReadingsAsync(int syncLogCode, object userState) {
            if ((this.onBeginERPocketEndSaveCounterReadingsDelegate == null)) {
                this.onBeginERPocketEndSaveCounterReadingsDelegate = new BeginOperationDelegate(this.OnBeginERPocketEndSaveCounterReadings);
            }
            if ((this.onEndERPocketEndSaveCounterReadingsDelegate == null)) {
                this.onEndERPocketEndSaveCounterReadingsDelegate = new EndOperationDelegate(this.OnEndERPocketEndSaveCounterReadings);
            }
            if ((this.onERPocketEndSaveCounterReadingsCompletedDelegate == null)) {
                this.onERPocketEndSaveCounterReadingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketEndSaveCounterReadingsCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketEndSaveCounterReadingsDelegate, new object[] {
                        syncLogCode}, this.onEndERPocketEndSaveCounterReadingsDelegate, this.onERPocketEndSaveCounterReadingsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketSaveCounterReadingNewCounter(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketSaveCounterReadingNewCounter(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, newConstant, newCounterDate, newCounterNumber, newCounterNumber2, newCounterNumber3, startReading, stopReading, wrapAroundBeforeChange, needInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TWebServiceERPocketSoap.EndERPocketSaveCounterReadingNewCounter(System.IAsyncResult result) {
            return base.Channel.EndERPocketSaveCounterReadingNewCounter(result);
        }
        
        private System.IAsyncResult OnBeginERPocketSaveCounterReadingNewCounter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            int syncLogCode = ((int)(inValues[1]));
            int counterCode = ((int)(inValues[2]));
            double reading = ((double)(inValues[3]));
            System.DateTime readingDate = ((System.DateTime)(inValues[4]));
            bool wrapAround = ((bool)(inValues[5]));
            double newConstant = ((double)(inValues[6]));
            System.DateTime newCounterDate = ((System.DateTime)(inValues[7]));
            string newCounterNumber = ((string)(inValues[8]));
            string newCounterNumber2 = ((string)(inValues[9]));
            string newCounterNumber3 = ((string)(inValues[10]));
            double startReading = ((double)(inValues[11]));
            double stopReading = ((double)(inValues[12]));
            bool wrapAroundBeforeChange = ((bool)(inValues[13]));
            bool needInfo = ((bool)(inValues[14]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketSaveCounterReadingNewCounter(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, newConstant, newCounterDate, newCounterNumber, newCounterNumber2, newCounterNumber3, startReading, stopReading, wrapAroundBeforeChange, needInfo, callback, asyncState);
        }
        
        private object[] OnEndERPocketSaveCounterReadingNewCounter(System.IAsyncResult result) {
            bool retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketSaveCounterReadingNewCounter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketSaveCounterReadingNewCounterCompleted(object state) {
            if ((this.ERPocketSaveCounterReadingNewCounterCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketSaveCounterReadingNewCounterCompleted(this, new ERPocketSaveCounterReadingNewCounterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketSaveCounterReadingNewCounterAsync(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo) {
            this.ERPocketSaveCounterReadingNewCounterAsync(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, newConstant, newCounterDate, newCounterNumber, newCounterNumber2, newCounterNumber3, startReading, stopReading, wrapAroundBeforeChange, needInfo, null);
        }
        
        public void ERPocketSaveCounterReadingNewCounterAsync(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, object userState) {
            if ((this.onBeginERPocketSaveCounterReadingNewCounterDelegate == null)) {
                this.onBeginERPocketSaveCounterReadingNewCounterDelegate = new BeginOperationDelegate(this.OnBeginERPocketSaveCounterReadingNewCounter);
            }
            if ((this.onEndERPocketSaveCounterReadingNewCounterDelegate == null)) {
                this.onEndERPocketSaveCounterReadingNewCounterDelegate = new EndOperationDelegate(this.OnEndERPocketSaveCounterReadingNewCounter);
            }
            if ((this.onERPocketSaveCounterReadingNewCounterCompletedDelegate == null)) {
                this.onERPocketSaveCounterReadingNewCounterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketSaveCounterReadingNewCounterCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketSaveCounterReadingNewCounterDelegate, new object[] {
                        userID,
                        syncLogCode,
                        counterCode,
                        reading,
                        readingDate,
                        wrapAround,
                        newConstant,
                        newCounterDate,
                        newCounterNumber,
                        newCounterNumber2,
                        newCounterNumber3,
                        startReading,
                        stopReading,
                        wrapAroundBeforeChange,
                        needInfo}, this.onEndERPocketSaveCounterReadingNewCounterDelegate, this.onERPocketSaveCounterReadingNewCounterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketSaveCounterReadingNormal(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketSaveCounterReadingNormal(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TWebServiceERPocketSoap.EndERPocketSaveCounterReadingNormal(System.IAsyncResult result) {
            return base.Channel.EndERPocketSaveCounterReadingNormal(result);
        }
        
        private System.IAsyncResult OnBeginERPocketSaveCounterReadingNormal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            int syncLogCode = ((int)(inValues[1]));
            int counterCode = ((int)(inValues[2]));
            double reading = ((double)(inValues[3]));
            System.DateTime readingDate = ((System.DateTime)(inValues[4]));
            bool wrapAround = ((bool)(inValues[5]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketSaveCounterReadingNormal(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, callback, asyncState);
        }
        
        private object[] OnEndERPocketSaveCounterReadingNormal(System.IAsyncResult result) {
            bool retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketSaveCounterReadingNormal(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketSaveCounterReadingNormalCompleted(object state) {
            if ((this.ERPocketSaveCounterReadingNormalCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketSaveCounterReadingNormalCompleted(this, new ERPocketSaveCounterReadingNormalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketSaveCounterReadingNormalAsync(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround) {
            this.ERPocketSaveCounterReadingNormalAsync(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, null);
        }
        
        public void ERPocketSaveCounterReadingNormalAsync(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, object userState) {
            if ((this.onBeginERPocketSaveCounterReadingNormalDelegate == null)) {
                this.onBeginERPocketSaveCounterReadingNormalDelegate = new BeginOperationDelegate(this.OnBeginERPocketSaveCounterReadingNormal);
            }
            if ((this.onEndERPocketSaveCounterReadingNormalDelegate == null)) {
                this.onEndERPocketSaveCounterReadingNormalDelegate = new EndOperationDelegate(this.OnEndERPocketSaveCounterReadingNormal);
            }
            if ((this.onERPocketSaveCounterReadingNormalCompletedDelegate == null)) {
                this.onERPocketSaveCounterReadingNormalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketSaveCounterReadingNormalCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketSaveCounterReadingNormalDelegate, new object[] {
                        userID,
                        syncLogCode,
                        counterCode,
                        reading,
                        readingDate,
                        wrapAround}, this.onEndERPocketSaveCounterReadingNormalDelegate, this.onERPocketSaveCounterReadingNormalCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketSaveCounterReadingNewCounter2(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketSaveCounterReadingNewCounter2(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral, newConstant, newCounterDate, newCounterNumber, newCounterNumber2, newCounterNumber3, startReading, stopReading, wrapAroundBeforeChange, needInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TWebServiceERPocketSoap.EndERPocketSaveCounterReadingNewCounter2(System.IAsyncResult result) {
            return base.Channel.EndERPocketSaveCounterReadingNewCounter2(result);
        }
        
        private System.IAsyncResult OnBeginERPocketSaveCounterReadingNewCounter2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            int syncLogCode = ((int)(inValues[1]));
            int counterCode = ((int)(inValues[2]));
            double reading = ((double)(inValues[3]));
            System.DateTime readingDate = ((System.DateTime)(inValues[4]));
            bool wrapAround = ((bool)(inValues[5]));
            bool needInfoGeneral = ((bool)(inValues[6]));
            double newConstant = ((double)(inValues[7]));
            System.DateTime newCounterDate = ((System.DateTime)(inValues[8]));
            string newCounterNumber = ((string)(inValues[9]));
            string newCounterNumber2 = ((string)(inValues[10]));
            string newCounterNumber3 = ((string)(inValues[11]));
            double startReading = ((double)(inValues[12]));
            double stopReading = ((double)(inValues[13]));
            bool wrapAroundBeforeChange = ((bool)(inValues[14]));
            bool needInfo = ((bool)(inValues[15]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketSaveCounterReadingNewCounter2(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral, newConstant, newCounterDate, newCounterNumber, newCounterNumber2, newCounterNumber3, startReading, stopReading, wrapAroundBeforeChange, needInfo, callback, asyncState);
        }
        
        private object[] OnEndERPocketSaveCounterReadingNewCounter2(System.IAsyncResult result) {
            bool retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketSaveCounterReadingNewCounter2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketSaveCounterReadingNewCounter2Completed(object state) {
            if ((this.ERPocketSaveCounterReadingNewCounter2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketSaveCounterReadingNewCounter2Completed(this, new ERPocketSaveCounterReadingNewCounter2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketSaveCounterReadingNewCounter2Async(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo) {
            this.ERPocketSaveCounterReadingNewCounter2Async(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral, newConstant, newCounterDate, newCounterNumber, newCounterNumber2, newCounterNumber3, startReading, stopReading, wrapAroundBeforeChange, needInfo, null);
        }
        
        public void ERPocketSaveCounterReadingNewCounter2Async(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, object userState) {
            if ((this.onBeginERPocketSaveCounterReadingNewCounter2Delegate == null)) {
                this.onBeginERPocketSaveCounterReadingNewCounter2Delegate = new BeginOperationDelegate(this.OnBeginERPocketSaveCounterReadingNewCounter2);
            }
            if ((this.onEndERPocketSaveCounterReadingNewCounter2Delegate == null)) {
                this.onEndERPocketSaveCounterReadingNewCounter2Delegate = new EndOperationDelegate(this.OnEndERPocketSaveCounterReadingNewCounter2);
            }
            if ((this.onERPocketSaveCounterReadingNewCounter2CompletedDelegate == null)) {
                this.onERPocketSaveCounterReadingNewCounter2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketSaveCounterReadingNewCounter2Completed);
            }
            base.InvokeAsync(this.onBeginERPocketSaveCounterReadingNewCounter2Delegate, new object[] {
                        userID,
                        syncLogCode,
                        counterCode,
                        reading,
                        readingDate,
                        wrapAround,
                        needInfoGeneral,
                        newConstant,
                        newCounterDate,
                        newCounterNumber,
                        newCounterNumber2,
                        newCounterNumber3,
                        startReading,
                        stopReading,
                        wrapAroundBeforeChange,
                        needInfo}, this.onEndERPocketSaveCounterReadingNewCounter2Delegate, this.onERPocketSaveCounterReadingNewCounter2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketSaveCounterReadingNormal2(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketSaveCounterReadingNormal2(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TWebServiceERPocketSoap.EndERPocketSaveCounterReadingNormal2(System.IAsyncResult result) {
            return base.Channel.EndERPocketSaveCounterReadingNormal2(result);
        }
        
        private System.IAsyncResult OnBeginERPocketSaveCounterReadingNormal2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            int syncLogCode = ((int)(inValues[1]));
            int counterCode = ((int)(inValues[2]));
            double reading = ((double)(inValues[3]));
            System.DateTime readingDate = ((System.DateTime)(inValues[4]));
            bool wrapAround = ((bool)(inValues[5]));
            bool needInfoGeneral = ((bool)(inValues[6]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketSaveCounterReadingNormal2(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral, callback, asyncState);
        }
        
        private object[] OnEndERPocketSaveCounterReadingNormal2(System.IAsyncResult result) {
            bool retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketSaveCounterReadingNormal2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketSaveCounterReadingNormal2Completed(object state) {
            if ((this.ERPocketSaveCounterReadingNormal2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketSaveCounterReadingNormal2Completed(this, new ERPocketSaveCounterReadingNormal2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketSaveCounterReadingNormal2Async(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral) {
            this.ERPocketSaveCounterReadingNormal2Async(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral, null);
        }
        
        public void ERPocketSaveCounterReadingNormal2Async(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, object userState) {
            if ((this.onBeginERPocketSaveCounterReadingNormal2Delegate == null)) {
                this.onBeginERPocketSaveCounterReadingNormal2Delegate = new BeginOperationDelegate(this.OnBeginERPocketSaveCounterReadingNormal2);
            }
            if ((this.onEndERPocketSaveCounterReadingNormal2Delegate == null)) {
                this.onEndERPocketSaveCounterReadingNormal2Delegate = new EndOperationDelegate(this.OnEndERPocketSaveCounterReadingNormal2);
            }
            if ((this.onERPocketSaveCounterReadingNormal2CompletedDelegate == null)) {
                this.onERPocketSaveCounterReadingNormal2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketSaveCounterReadingNormal2Completed);
            }
            base.InvokeAsync(this.onBeginERPocketSaveCounterReadingNormal2Delegate, new object[] {
                        userID,
                        syncLogCode,
                        counterCode,
                        reading,
                        readingDate,
                        wrapAround,
                        needInfoGeneral}, this.onEndERPocketSaveCounterReadingNormal2Delegate, this.onERPocketSaveCounterReadingNormal2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetCounterReaders(int userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetCounterReaders(userID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ERPocketGetCounterReadersResponseERPocketGetCounterReadersResult TWebServiceERPocketSoap.EndERPocketGetCounterReaders(System.IAsyncResult result) {
            return base.Channel.EndERPocketGetCounterReaders(result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetCounterReaders(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetCounterReaders(userID, callback, asyncState);
        }
        
        private object[] OnEndERPocketGetCounterReaders(System.IAsyncResult result) {
            ERPocketGetCounterReadersResponseERPocketGetCounterReadersResult retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetCounterReaders(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketGetCounterReadersCompleted(object state) {
            if ((this.ERPocketGetCounterReadersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetCounterReadersCompleted(this, new ERPocketGetCounterReadersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetCounterReadersAsync(int userID) {
            this.ERPocketGetCounterReadersAsync(userID, null);
        }
        
        public void ERPocketGetCounterReadersAsync(int userID, object userState) {
            if ((this.onBeginERPocketGetCounterReadersDelegate == null)) {
                this.onBeginERPocketGetCounterReadersDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetCounterReaders);
            }
            if ((this.onEndERPocketGetCounterReadersDelegate == null)) {
                this.onEndERPocketGetCounterReadersDelegate = new EndOperationDelegate(this.OnEndERPocketGetCounterReaders);
            }
            if ((this.onERPocketGetCounterReadersCompletedDelegate == null)) {
                this.onERPocketGetCounterReadersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetCounterReadersCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetCounterReadersDelegate, new object[] {
                        userID}, this.onEndERPocketGetCounterReadersDelegate, this.onERPocketGetCounterReadersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketUpgradeAvailable(string module, ref int major, ref int minor, ref int build, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketUpgradeAvailable(module, ref major, ref minor, ref build, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TWebServiceERPocketSoap.EndERPocketUpgradeAvailable(ref int major, ref int minor, ref int build, System.IAsyncResult result) {
            return base.Channel.EndERPocketUpgradeAvailable(ref major, ref minor, ref build, result);
        }
        
        private System.IAsyncResult OnBeginERPocketUpgradeAvailable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string module = ((string)(inValues[0]));
            int major = ((int)(inValues[1]));
            int minor = ((int)(inValues[2]));
            int build = ((int)(inValues[3]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketUpgradeAvailable(module, ref major, ref minor, ref build, callback, asyncState);
        }
        
        private object[] OnEndERPocketUpgradeAvailable(System.IAsyncResult result) {
            int major = this.GetDefaultValueForInitialization<int>();
            int minor = this.GetDefaultValueForInitialization<int>();
            int build = this.GetDefaultValueForInitialization<int>();
            bool retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketUpgradeAvailable(ref major, ref minor, ref build, result);
            return new object[] {
                    major,
                    minor,
                    build,
                    retVal};
        }
        
        private void OnERPocketUpgradeAvailableCompleted(object state) {
            if ((this.ERPocketUpgradeAvailableCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketUpgradeAvailableCompleted(this, new ERPocketUpgradeAvailableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketUpgradeAvailableAsync(string module, int major, int minor, int build) {
            this.ERPocketUpgradeAvailableAsync(module, major, minor, build, null);
        }
        
        public void ERPocketUpgradeAvailableAsync(string module, int major, int minor, int build, object userState) {
            if ((this.onBeginERPocketUpgradeAvailableDelegate == null)) {
                this.onBeginERPocketUpgradeAvailableDelegate = new BeginOperationDelegate(this.OnBeginERPocketUpgradeAvailable);
            }
            if ((this.onEndERPocketUpgradeAvailableDelegate == null)) {
                this.onEndERPocketUpgradeAvailableDelegate = new EndOperationDelegate(this.OnEndERPocketUpgradeAvailable);
            }
            if ((this.onERPocketUpgradeAvailableCompletedDelegate == null)) {
                this.onERPocketUpgradeAvailableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketUpgradeAvailableCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketUpgradeAvailableDelegate, new object[] {
                        module,
                        major,
                        minor,
                        build}, this.onEndERPocketUpgradeAvailableDelegate, this.onERPocketUpgradeAvailableCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetUpgraderURL(string module, int major, int minor, int build, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetUpgraderURL(module, major, minor, build, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string TWebServiceERPocketSoap.EndERPocketGetUpgraderURL(System.IAsyncResult result) {
            return base.Channel.EndERPocketGetUpgraderURL(result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetUpgraderURL(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string module = ((string)(inValues[0]));
            int major = ((int)(inValues[1]));
            int minor = ((int)(inValues[2]));
            int build = ((int)(inValues[3]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetUpgraderURL(module, major, minor, build, callback, asyncState);
        }
        
        private object[] OnEndERPocketGetUpgraderURL(System.IAsyncResult result) {
            string retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetUpgraderURL(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketGetUpgraderURLCompleted(object state) {
            if ((this.ERPocketGetUpgraderURLCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetUpgraderURLCompleted(this, new ERPocketGetUpgraderURLCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetUpgraderURLAsync(string module, int major, int minor, int build) {
            this.ERPocketGetUpgraderURLAsync(module, major, minor, build, null);
        }
        
        public void ERPocketGetUpgraderURLAsync(string module, int major, int minor, int build, object userState) {
            if ((this.onBeginERPocketGetUpgraderURLDelegate == null)) {
                this.onBeginERPocketGetUpgraderURLDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetUpgraderURL);
            }
            if ((this.onEndERPocketGetUpgraderURLDelegate == null)) {
                this.onEndERPocketGetUpgraderURLDelegate = new EndOperationDelegate(this.OnEndERPocketGetUpgraderURL);
            }
            if ((this.onERPocketGetUpgraderURLCompletedDelegate == null)) {
                this.onERPocketGetUpgraderURLCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetUpgraderURLCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetUpgraderURLDelegate, new object[] {
                        module,
                        major,
                        minor,
                        build}, this.onEndERPocketGetUpgraderURLDelegate, this.onERPocketGetUpgraderURLCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetUpgradeURL(string module, int major, int minor, int build, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetUpgradeURL(module, major, minor, build, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string TWebServiceERPocketSoap.EndERPocketGetUpgradeURL(System.IAsyncResult result) {
            return base.Channel.EndERPocketGetUpgradeURL(result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetUpgradeURL(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string module = ((string)(inValues[0]));
            int major = ((int)(inValues[1]));
            int minor = ((int)(inValues[2]));
            int build = ((int)(inValues[3]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetUpgradeURL(module, major, minor, build, callback, asyncState);
        }
        
        private object[] OnEndERPocketGetUpgradeURL(System.IAsyncResult result) {
            string retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetUpgradeURL(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketGetUpgradeURLCompleted(object state) {
            if ((this.ERPocketGetUpgradeURLCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetUpgradeURLCompleted(this, new ERPocketGetUpgradeURLCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetUpgradeURLAsync(string module, int major, int minor, int build) {
            this.ERPocketGetUpgradeURLAsync(module, major, minor, build, null);
        }
        
        public void ERPocketGetUpgradeURLAsync(string module, int major, int minor, int build, object userState) {
            if ((this.onBeginERPocketGetUpgradeURLDelegate == null)) {
                this.onBeginERPocketGetUpgradeURLDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetUpgradeURL);
            }
            if ((this.onEndERPocketGetUpgradeURLDelegate == null)) {
                this.onEndERPocketGetUpgradeURLDelegate = new EndOperationDelegate(this.OnEndERPocketGetUpgradeURL);
            }
            if ((this.onERPocketGetUpgradeURLCompletedDelegate == null)) {
                this.onERPocketGetUpgradeURLCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetUpgradeURLCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetUpgradeURLDelegate, new object[] {
                        module,
                        major,
                        minor,
                        build}, this.onEndERPocketGetUpgradeURLDelegate, this.onERPocketGetUpgradeURLCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketUpgradable(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketUpgradable(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TWebServiceERPocketSoap.EndERPocketUpgradable(System.IAsyncResult result) {
            return base.Channel.EndERPocketUpgradable(result);
        }
        
        private System.IAsyncResult OnBeginERPocketUpgradable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketUpgradable(callback, asyncState);
        }
        
        private object[] OnEndERPocketUpgradable(System.IAsyncResult result) {
            bool retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketUpgradable(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketUpgradableCompleted(object state) {
            if ((this.ERPocketUpgradableCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketUpgradableCompleted(this, new ERPocketUpgradableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketUpgradableAsync() {
            this.ERPocketUpgradableAsync(null);
        }
        
        public void ERPocketUpgradableAsync(object userState) {
            if ((this.onBeginERPocketUpgradableDelegate == null)) {
                this.onBeginERPocketUpgradableDelegate = new BeginOperationDelegate(this.OnBeginERPocketUpgradable);
            }
            if ((this.onEndERPocketUpgradableDelegate == null)) {
                this.onEndERPocketUpgradableDelegate = new EndOperationDelegate(this.OnEndERPocketUpgradable);
            }
            if ((this.onERPocketUpgradableCompletedDelegate == null)) {
                this.onERPocketUpgradableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketUpgradableCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketUpgradableDelegate, null, this.onEndERPocketUpgradableDelegate, this.onERPocketUpgradableCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketUpgradeUserName(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketUpgradeUserName(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string TWebServiceERPocketSoap.EndERPocketUpgradeUserName(System.IAsyncResult result) {
            return base.Channel.EndERPocketUpgradeUserName(result);
        }
        
        private System.IAsyncResult OnBeginERPocketUpgradeUserName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketUpgradeUserName(callback, asyncState);
        }
        
        private object[] OnEndERPocketUpgradeUserName(System.IAsyncResult result) {
            string retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketUpgradeUserName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketUpgradeUserNameCompleted(object state) {
            if ((this.ERPocketUpgradeUserNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketUpgradeUserNameCompleted(this, new ERPocketUpgradeUserNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketUpgradeUserNameAsync() {
            this.ERPocketUpgradeUserNameAsync(null);
        }
        
        public void ERPocketUpgradeUserNameAsync(object userState) {
            if ((this.onBeginERPocketUpgradeUserNameDelegate == null)) {
                this.onBeginERPocketUpgradeUserNameDelegate = new BeginOperationDelegate(this.OnBeginERPocketUpgradeUserName);
            }
            if ((this.onEndERPocketUpgradeUserNameDelegate == null)) {
                this.onEndERPocketUpgradeUserNameDelegate = new EndOperationDelegate(this.OnEndERPocketUpgradeUserName);
            }
            if ((this.onERPocketUpgradeUserNameCompletedDelegate == null)) {
                this.onERPocketUpgradeUserNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketUpgradeUserNameCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketUpgradeUserNameDelegate, null, this.onEndERPocketUpgradeUserNameDelegate, this.onERPocketUpgradeUserNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketWebServiceVersionName(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketWebServiceVersionName(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string TWebServiceERPocketSoap.EndERPocketWebServiceVersionName(System.IAsyncResult result) {
            return base.Channel.EndERPocketWebServiceVersionName(result);
        }
        
        private System.IAsyncResult OnBeginERPocketWebServiceVersionName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketWebServiceVersionName(callback, asyncState);
        }
        
        private object[] OnEndERPocketWebServiceVersionName(System.IAsyncResult result) {
            string retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketWebServiceVersionName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketWebServiceVersionNameCompleted(object state) {
            if ((this.ERPocketWebServiceVersionNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketWebServiceVersionNameCompleted(this, new ERPocketWebServiceVersionNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketWebServiceVersionNameAsync() {
            this.ERPocketWebServiceVersionNameAsync(null);
        }
        
        public void ERPocketWebServiceVersionNameAsync(object userState) {
            if ((this.onBeginERPocketWebServiceVersionNameDelegate == null)) {
                this.onBeginERPocketWebServiceVersionNameDelegate = new BeginOperationDelegate(this.OnBeginERPocketWebServiceVersionName);
            }
            if ((this.onEndERPocketWebServiceVersionNameDelegate == null)) {
                this.onEndERPocketWebServiceVersionNameDelegate = new EndOperationDelegate(this.OnEndERPocketWebServiceVersionName);
            }
            if ((this.onERPocketWebServiceVersionNameCompletedDelegate == null)) {
                this.onERPocketWebServiceVersionNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketWebServiceVersionNameCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketWebServiceVersionNameDelegate, null, this.onEndERPocketWebServiceVersionNameDelegate, this.onERPocketWebServiceVersionNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketWebServiceUpgrade(string versionName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketWebServiceUpgrade(versionName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void TWebServiceERPocketSoap.EndERPocketWebServiceUpgrade(System.IAsyncResult result) {
            base.Channel.EndERPocketWebServiceUpgrade(result);
        }
        
        private System.IAsyncResult OnBeginERPocketWebServiceUpgrade(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string versionName = ((string)(inValues[0]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketWebServiceUpgrade(versionName, callback, asyncState);
        }
        
        private object[] OnEndERPocketWebServiceUpgrade(System.IAsyncResult result) {
            ((TWebServiceERPocketSoap)(this)).EndERPocketWebServiceUpgrade(result);
            return null;
        }
        
        private void OnERPocketWebServiceUpgradeCompleted(object state) {
            if ((this.ERPocketWebServiceUpgradeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketWebServiceUpgradeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketWebServiceUpgradeAsync(string versionName) {
            this.ERPocketWebServiceUpgradeAsync(versionName, null);
        }
        
        public void ERPocketWebServiceUpgradeAsync(string versionName, object userState) {
            if ((this.onBeginERPocketWebServiceUpgradeDelegate == null)) {
                this.onBeginERPocketWebServiceUpgradeDelegate = new BeginOperationDelegate(this.OnBeginERPocketWebServiceUpgrade);
            }
            if ((this.onEndERPocketWebServiceUpgradeDelegate == null)) {
                this.onEndERPocketWebServiceUpgradeDelegate = new EndOperationDelegate(this.OnEndERPocketWebServiceUpgrade);
            }
            if ((this.onERPocketWebServiceUpgradeCompletedDelegate == null)) {
                this.onERPocketWebServiceUpgradeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketWebServiceUpgradeCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketWebServiceUpgradeDelegate, new object[] {
                        versionName}, this.onEndERPocketWebServiceUpgradeDelegate, this.onERPocketWebServiceUpgradeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketVersionName(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketVersionName(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string TWebServiceERPocketSoap.EndERPocketVersionName(System.IAsyncResult result) {
            return base.Channel.EndERPocketVersionName(result);
        }
        
        private System.IAsyncResult OnBeginERPocketVersionName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketVersionName(callback, asyncState);
        }
        
        private object[] OnEndERPocketVersionName(System.IAsyncResult result) {
            string retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketVersionName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketVersionNameCompleted(object state) {
            if ((this.ERPocketVersionNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketVersionNameCompleted(this, new ERPocketVersionNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketVersionNameAsync() {
            this.ERPocketVersionNameAsync(null);
        }
        
        public void ERPocketVersionNameAsync(object userState) {
            if ((this.onBeginERPocketVersionNameDelegate == null)) {
                this.onBeginERPocketVersionNameDelegate = new BeginOperationDelegate(this.OnBeginERPocketVersionName);
            }
            if ((this.onEndERPocketVersionNameDelegate == null)) {
                this.onEndERPocketVersionNameDelegate = new EndOperationDelegate(this.OnEndERPocketVersionName);
            }
            if ((this.onERPocketVersionNameCompletedDelegate == null)) {
                this.onERPocketVersionNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketVersionNameCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketVersionNameDelegate, null, this.onEndERPocketVersionNameDelegate, this.onERPocketVersionNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketDownloadNewVersion(string versionName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketDownloadNewVersion(versionName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TWebServiceERPocketSoap.EndERPocketDownloadNewVersion(System.IAsyncResult result) {
            return base.Channel.EndERPocketDownloadNewVersion(result);
        }
        
        private System.IAsyncResult OnBeginERPocketDownloadNewVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string versionName = ((string)(inValues[0]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketDownloadNewVersion(versionName, callback, asyncState);
        }
        
        private object[] OnEndERPocketDownloadNewVersion(System.IAsyncResult result) {
            bool retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketDownloadNewVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketDownloadNewVersionCompleted(object state) {
            if ((this.ERPocketDownloadNewVersionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketDownloadNewVersionCompleted(this, new ERPocketDownloadNewVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketDownloadNewVersionAsync(string versionName) {
            this.ERPocketDownloadNewVersionAsync(versionName, null);
        }
        
        public void ERPocketDownloadNewVersionAsync(string versionName, object userState) {
            if ((this.onBeginERPocketDownloadNewVersionDelegate == null)) {
                this.onBeginERPocketDownloadNewVersionDelegate = new BeginOperationDelegate(this.OnBeginERPocketDownloadNewVersion);
            }
            if ((this.onEndERPocketDownloadNewVersionDelegate == null)) {
                this.onEndERPocketDownloadNewVersionDelegate = new EndOperationDelegate(this.OnEndERPocketDownloadNewVersion);
            }
            if ((this.onERPocketDownloadNewVersionCompletedDelegate == null)) {
                this.onERPocketDownloadNewVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketDownloadNewVersionCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketDownloadNewVersionDelegate, new object[] {
                        versionName}, this.onEndERPocketDownloadNewVersionDelegate, this.onERPocketDownloadNewVersionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetRoutes(int userID, int organizationCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetRoutes(userID, organizationCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ERPocketGetRoutesResponseERPocketGetRoutesResult TWebServiceERPocketSoap.EndERPocketGetRoutes(System.IAsyncResult result) {
            return base.Channel.EndERPocketGetRoutes(result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetRoutes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            int organizationCode = ((int)(inValues[1]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetRoutes(userID, organizationCode, callback, asyncState);
        }
        
        private object[] OnEndERPocketGetRoutes(System.IAsyncResult result) {
            ERPocketGetRoutesResponseERPocketGetRoutesResult retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetRoutes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketGetRoutesCompleted(object state) {
            if ((this.ERPocketGetRoutesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetRoutesCompleted(this, new ERPocketGetRoutesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetRoutesAsync(int userID, int organizationCode) {
            this.ERPocketGetRoutesAsync(userID, organizationCode, null);
        }
        
        public void ERPocketGetRoutesAsync(int userID, int organizationCode, object userState) {
            if ((this.onBeginERPocketGetRoutesDelegate == null)) {
                this.onBeginERPocketGetRoutesDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetRoutes);
            }
            if ((this.onEndERPocketGetRoutesDelegate == null)) {
                this.onEndERPocketGetRoutesDelegate = new EndOperationDelegate(this.OnEndERPocketGetRoutes);
            }
            if ((this.onERPocketGetRoutesCompletedDelegate == null)) {
                this.onERPocketGetRoutesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetRoutesCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetRoutesDelegate, new object[] {
                        userID,
                        organizationCode}, this.onEndERPocketGetRoutesDelegate, this.onERPocketGetRoutesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketSaveCounterReadingNewCounter3(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, string counterNumber, string inputDeviceKey, string externalFileName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketSaveCounterReadingNewCounter3(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral, newConstant, newCounterDate, newCounterNumber, newCounterNumber2, newCounterNumber3, startReading, stopReading, wrapAroundBeforeChange, needInfo, counterNumber, inputDeviceKey, externalFileName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TWebServiceERPocketSoap.EndERPocketSaveCounterReadingNewCounter3(System.IAsyncResult result) {
            return base.Channel.EndERPocketSaveCounterReadingNewCounter3(result);
        }
        
        private System.IAsyncResult OnBeginERPocketSaveCounterReadingNewCounter3(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            int syncLogCode = ((int)(inValues[1]));
            int counterCode = ((int)(inValues[2]));
            double reading = ((double)(inValues[3]));
            System.DateTime readingDate = ((System.DateTime)(inValues[4]));
            bool wrapAround = ((bool)(inValues[5]));
            bool needInfoGeneral = ((bool)(inValues[6]));
            double newConstant = ((double)(inValues[7]));
            System.DateTime newCounterDate = ((System.DateTime)(inValues[8]));
            string newCounterNumber = ((string)(inValues[9]));
            string newCounterNumber2 = ((string)(inValues[10]));
            string newCounterNumber3 = ((string)(inValues[11]));
            double startReading = ((double)(inValues[12]));
            double stopReading = ((double)(inValues[13]));
            bool wrapAroundBeforeChange = ((bool)(inValues[14]));
            bool needInfo = ((bool)(inValues[15]));
            string counterNumber = ((string)(inValues[16]));
            string inputDeviceKey = ((string)(inValues[17]));
            string externalFileName = ((string)(inValues[18]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketSaveCounterReadingNewCounter3(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral, newConstant, newCounterDate, newCounterNumber, newCounterNumber2, newCounterNumber3, startReading, stopReading, wrapAroundBeforeChange, needInfo, counterNumber, inputDeviceKey, externalFileName, callback, asyncState);
        }
        
        private object[] OnEndERPocketSaveCounterReadingNewCounter3(System.IAsyncResult result) {
            bool retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketSaveCounterReadingNewCounter3(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketSaveCounterReadingNewCounter3Completed(object state) {
            if ((this.ERPocketSaveCounterReadingNewCounter3Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketSaveCounterReadingNewCounter3Completed(this, new ERPocketSaveCounterReadingNewCounter3CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketSaveCounterReadingNewCounter3Async(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, string counterNumber, string inputDeviceKey, string externalFileName) {
            this.ERPocketSaveCounterReadingNewCounter3Async(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral, newConstant, newCounterDate, newCounterNumber, newCounterNumber2, newCounterNumber3, startReading, stopReading, wrapAroundBeforeChange, needInfo, counterNumber, inputDeviceKey, externalFileName, null);
        }
        
        public void ERPocketSaveCounterReadingNewCounter3Async(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, string counterNumber, string inputDeviceKey, string externalFileName, object userState) {
            if ((this.onBeginERPocketSaveCounterReadingNewCounter3Delegate == null)) {
                this.onBeginERPocketSaveCounterReadingNewCounter3Delegate = new BeginOperationDelegate(this.OnBeginERPocketSaveCounterReadingNewCounter3);
            }
            if ((this.onEndERPocketSaveCounterReadingNewCounter3Delegate == null)) {
                this.onEndERPocketSaveCounterReadingNewCounter3Delegate = new EndOperationDelegate(this.OnEndERPocketSaveCounterReadingNewCounter3);
            }
            if ((this.onERPocketSaveCounterReadingNewCounter3CompletedDelegate == null)) {
                this.onERPocketSaveCounterReadingNewCounter3CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketSaveCounterReadingNewCounter3Completed);
            }
            base.InvokeAsync(this.onBeginERPocketSaveCounterReadingNewCounter3Delegate, new object[] {
                        userID,
                        syncLogCode,
                        counterCode,
                        reading,
                        readingDate,
                        wrapAround,
                        needInfoGeneral,
                        newConstant,
                        newCounterDate,
                        newCounterNumber,
                        newCounterNumber2,
                        newCounterNumber3,
                        startReading,
                        stopReading,
                        wrapAroundBeforeChange,
                        needInfo,
                        counterNumber,
                        inputDeviceKey,
                        externalFileName}, this.onEndERPocketSaveCounterReadingNewCounter3Delegate, this.onERPocketSaveCounterReadingNewCounter3CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketSaveCounterReadingNormal3(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, string counterNumber, string inputDeviceKey, string externalFileName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketSaveCounterReadingNormal3(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral, counterNumber, inputDeviceKey, externalFileName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool TWebServiceERPocketSoap.EndERPocketSaveCounterReadingNormal3(System.IAsyncResult result) {
            return base.Channel.EndERPocketSaveCounterReadingNormal3(result);
        }
        
        private System.IAsyncResult OnBeginERPocketSaveCounterReadingNormal3(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            int syncLogCode = ((int)(inValues[1]));
            int counterCode = ((int)(inValues[2]));
            double reading = ((double)(inValues[3]));
            System.DateTime readingDate = ((System.DateTime)(inValues[4]));
            bool wrapAround = ((bool)(inValues[5]));
            bool needInfoGeneral = ((bool)(inValues[6]));
            string counterNumber = ((string)(inValues[7]));
            string inputDeviceKey = ((string)(inValues[8]));
            string externalFileName = ((string)(inValues[9]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketSaveCounterReadingNormal3(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral, counterNumber, inputDeviceKey, externalFileName, callback, asyncState);
        }
        
        private object[] OnEndERPocketSaveCounterReadingNormal3(System.IAsyncResult result) {
            bool retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketSaveCounterReadingNormal3(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketSaveCounterReadingNormal3Completed(object state) {
            if ((this.ERPocketSaveCounterReadingNormal3Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketSaveCounterReadingNormal3Completed(this, new ERPocketSaveCounterReadingNormal3CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketSaveCounterReadingNormal3Async(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, string counterNumber, string inputDeviceKey, string externalFileName) {
            this.ERPocketSaveCounterReadingNormal3Async(userID, syncLogCode, counterCode, reading, readingDate, wrapAround, needInfoGeneral, counterNumber, inputDeviceKey, externalFileName, null);
        }
        
        public void ERPocketSaveCounterReadingNormal3Async(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, string counterNumber, string inputDeviceKey, string externalFileName, object userState) {
            if ((this.onBeginERPocketSaveCounterReadingNormal3Delegate == null)) {
                this.onBeginERPocketSaveCounterReadingNormal3Delegate = new BeginOperationDelegate(this.OnBeginERPocketSaveCounterReadingNormal3);
            }
            if ((this.onEndERPocketSaveCounterReadingNormal3Delegate == null)) {
                this.onEndERPocketSaveCounterReadingNormal3Delegate = new EndOperationDelegate(this.OnEndERPocketSaveCounterReadingNormal3);
            }
            if ((this.onERPocketSaveCounterReadingNormal3CompletedDelegate == null)) {
                this.onERPocketSaveCounterReadingNormal3CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketSaveCounterReadingNormal3Completed);
            }
            base.InvokeAsync(this.onBeginERPocketSaveCounterReadingNormal3Delegate, new object[] {
                        userID,
                        syncLogCode,
                        counterCode,
                        reading,
                        readingDate,
                        wrapAround,
                        needInfoGeneral,
                        counterNumber,
                        inputDeviceKey,
                        externalFileName}, this.onEndERPocketSaveCounterReadingNormal3Delegate, this.onERPocketSaveCounterReadingNormal3CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetLastErrorMessage(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetLastErrorMessage(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string TWebServiceERPocketSoap.EndERPocketGetLastErrorMessage(System.IAsyncResult result) {
            return base.Channel.EndERPocketGetLastErrorMessage(result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetLastErrorMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetLastErrorMessage(callback, asyncState);
        }
        
        private object[] OnEndERPocketGetLastErrorMessage(System.IAsyncResult result) {
            string retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetLastErrorMessage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketGetLastErrorMessageCompleted(object state) {
            if ((this.ERPocketGetLastErrorMessageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetLastErrorMessageCompleted(this, new ERPocketGetLastErrorMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetLastErrorMessageAsync() {
            this.ERPocketGetLastErrorMessageAsync(null);
        }
        
        public void ERPocketGetLastErrorMessageAsync(object userState) {
            if ((this.onBeginERPocketGetLastErrorMessageDelegate == null)) {
                this.onBeginERPocketGetLastErrorMessageDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetLastErrorMessage);
            }
            if ((this.onEndERPocketGetLastErrorMessageDelegate == null)) {
                this.onEndERPocketGetLastErrorMessageDelegate = new EndOperationDelegate(this.OnEndERPocketGetLastErrorMessage);
            }
            if ((this.onERPocketGetLastErrorMessageCompletedDelegate == null)) {
                this.onERPocketGetLastErrorMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetLastErrorMessageCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetLastErrorMessageDelegate, null, this.onEndERPocketGetLastErrorMessageDelegate, this.onERPocketGetLastErrorMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetErrorLog(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetErrorLog(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string TWebServiceERPocketSoap.EndERPocketGetErrorLog(System.IAsyncResult result) {
            return base.Channel.EndERPocketGetErrorLog(result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetErrorLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetErrorLog(callback, asyncState);
        }
        
        private object[] OnEndERPocketGetErrorLog(System.IAsyncResult result) {
            string retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetErrorLog(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketGetErrorLogCompleted(object state) {
            if ((this.ERPocketGetErrorLogCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetErrorLogCompleted(this, new ERPocketGetErrorLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetErrorLogAsync() {
            this.ERPocketGetErrorLogAsync(null);
        }
        
        public void ERPocketGetErrorLogAsync(object userState) {
            if ((this.onBeginERPocketGetErrorLogDelegate == null)) {
                this.onBeginERPocketGetErrorLogDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetErrorLog);
            }
            if ((this.onEndERPocketGetErrorLogDelegate == null)) {
                this.onEndERPocketGetErrorLogDelegate = new EndOperationDelegate(this.OnEndERPocketGetErrorLog);
            }
            if ((this.onERPocketGetErrorLogCompletedDelegate == null)) {
                this.onERPocketGetErrorLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetErrorLogCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetErrorLogDelegate, null, this.onEndERPocketGetErrorLogDelegate, this.onERPocketGetErrorLogCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetCountersToReadAsAKBDS(int userID, int organizationCode, System.DateTime readingDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetCountersToReadAsAKBDS(userID, organizationCode, readingDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string TWebServiceERPocketSoap.EndERPocketGetCountersToReadAsAKBDS(System.IAsyncResult result) {
            return base.Channel.EndERPocketGetCountersToReadAsAKBDS(result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetCountersToReadAsAKBDS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            int organizationCode = ((int)(inValues[1]));
            System.DateTime readingDate = ((System.DateTime)(inValues[2]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetCountersToReadAsAKBDS(userID, organizationCode, readingDate, callback, asyncState);
        }
        
        private object[] OnEndERPocketGetCountersToReadAsAKBDS(System.IAsyncResult result) {
            string retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetCountersToReadAsAKBDS(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketGetCountersToReadAsAKBDSCompleted(object state) {
            if ((this.ERPocketGetCountersToReadAsAKBDSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetCountersToReadAsAKBDSCompleted(this, new ERPocketGetCountersToReadAsAKBDSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetCountersToReadAsAKBDSAsync(int userID, int organizationCode, System.DateTime readingDate) {
            this.ERPocketGetCountersToReadAsAKBDSAsync(userID, organizationCode, readingDate, null);
        }
        
        public void ERPocketGetCountersToReadAsAKBDSAsync(int userID, int organizationCode, System.DateTime readingDate, object userState) {
            if ((this.onBeginERPocketGetCountersToReadAsAKBDSDelegate == null)) {
                this.onBeginERPocketGetCountersToReadAsAKBDSDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetCountersToReadAsAKBDS);
            }
            if ((this.onEndERPocketGetCountersToReadAsAKBDSDelegate == null)) {
                this.onEndERPocketGetCountersToReadAsAKBDSDelegate = new EndOperationDelegate(this.OnEndERPocketGetCountersToReadAsAKBDS);
            }
            if ((this.onERPocketGetCountersToReadAsAKBDSCompletedDelegate == null)) {
                this.onERPocketGetCountersToReadAsAKBDSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetCountersToReadAsAKBDSCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetCountersToReadAsAKBDSDelegate, new object[] {
                        userID,
                        organizationCode,
                        readingDate}, this.onEndERPocketGetCountersToReadAsAKBDSDelegate, this.onERPocketGetCountersToReadAsAKBDSCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetCounterReadersAsAKBDS(int userID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetCounterReadersAsAKBDS(userID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string TWebServiceERPocketSoap.EndERPocketGetCounterReadersAsAKBDS(System.IAsyncResult result) {
            return base.Channel.EndERPocketGetCounterReadersAsAKBDS(result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetCounterReadersAsAKBDS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetCounterReadersAsAKBDS(userID, callback, asyncState);
        }
        
        private object[] OnEndERPocketGetCounterReadersAsAKBDS(System.IAsyncResult result) {
            string retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetCounterReadersAsAKBDS(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketGetCounterReadersAsAKBDSCompleted(object state) {
            if ((this.ERPocketGetCounterReadersAsAKBDSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetCounterReadersAsAKBDSCompleted(this, new ERPocketGetCounterReadersAsAKBDSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetCounterReadersAsAKBDSAsync(int userID) {
            this.ERPocketGetCounterReadersAsAKBDSAsync(userID, null);
        }
        
        public void ERPocketGetCounterReadersAsAKBDSAsync(int userID, object userState) {
            if ((this.onBeginERPocketGetCounterReadersAsAKBDSDelegate == null)) {
                this.onBeginERPocketGetCounterReadersAsAKBDSDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetCounterReadersAsAKBDS);
            }
            if ((this.onEndERPocketGetCounterReadersAsAKBDSDelegate == null)) {
                this.onEndERPocketGetCounterReadersAsAKBDSDelegate = new EndOperationDelegate(this.OnEndERPocketGetCounterReadersAsAKBDS);
            }
            if ((this.onERPocketGetCounterReadersAsAKBDSCompletedDelegate == null)) {
                this.onERPocketGetCounterReadersAsAKBDSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetCounterReadersAsAKBDSCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetCounterReadersAsAKBDSDelegate, new object[] {
                        userID}, this.onEndERPocketGetCounterReadersAsAKBDSDelegate, this.onERPocketGetCounterReadersAsAKBDSCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TWebServiceERPocketSoap.BeginERPocketGetRoutesAsAKBDS(int userID, int organizationCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginERPocketGetRoutesAsAKBDS(userID, organizationCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string TWebServiceERPocketSoap.EndERPocketGetRoutesAsAKBDS(System.IAsyncResult result) {
            return base.Channel.EndERPocketGetRoutesAsAKBDS(result);
        }
        
        private System.IAsyncResult OnBeginERPocketGetRoutesAsAKBDS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userID = ((int)(inValues[0]));
            int organizationCode = ((int)(inValues[1]));
            return ((TWebServiceERPocketSoap)(this)).BeginERPocketGetRoutesAsAKBDS(userID, organizationCode, callback, asyncState);
        }
        
        private object[] OnEndERPocketGetRoutesAsAKBDS(System.IAsyncResult result) {
            string retVal = ((TWebServiceERPocketSoap)(this)).EndERPocketGetRoutesAsAKBDS(result);
            return new object[] {
                    retVal};
        }
        
        private void OnERPocketGetRoutesAsAKBDSCompleted(object state) {
            if ((this.ERPocketGetRoutesAsAKBDSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ERPocketGetRoutesAsAKBDSCompleted(this, new ERPocketGetRoutesAsAKBDSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ERPocketGetRoutesAsAKBDSAsync(int userID, int organizationCode) {
            this.ERPocketGetRoutesAsAKBDSAsync(userID, organizationCode, null);
        }
        
        public void ERPocketGetRoutesAsAKBDSAsync(int userID, int organizationCode, object userState) {
            if ((this.onBeginERPocketGetRoutesAsAKBDSDelegate == null)) {
                this.onBeginERPocketGetRoutesAsAKBDSDelegate = new BeginOperationDelegate(this.OnBeginERPocketGetRoutesAsAKBDS);
            }
            if ((this.onEndERPocketGetRoutesAsAKBDSDelegate == null)) {
                this.onEndERPocketGetRoutesAsAKBDSDelegate = new EndOperationDelegate(this.OnEndERPocketGetRoutesAsAKBDS);
            }
            if ((this.onERPocketGetRoutesAsAKBDSCompletedDelegate == null)) {
                this.onERPocketGetRoutesAsAKBDSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnERPocketGetRoutesAsAKBDSCompleted);
            }
            base.InvokeAsync(this.onBeginERPocketGetRoutesAsAKBDSDelegate, new object[] {
                        userID,
                        organizationCode}, this.onEndERPocketGetRoutesAsAKBDSDelegate, this.onERPocketGetRoutesAsAKBDSCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override TWebServiceERPocketSoap CreateChannel() {
            return new TWebServiceERPocketSoapClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.TWebServiceERPocketSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = int.MaxValue;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.TWebServiceERPocketSoap)) {
                return new System.ServiceModel.EndpointAddress("http://demo.meterservice.example:8083/ERPocketWebService/WebServiceERPocket.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return TWebServiceERPocketSoapClient.GetBindingForEndpoint(EndpointConfiguration.TWebServiceERPocketSoap);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return TWebServiceERPocketSoapClient.GetEndpointAddress(EndpointConfiguration.TWebServiceERPocketSoap);
        }
        
        private class TWebServiceERPocketSoapClientChannel : ChannelBase<TWebServiceERPocketSoap>, TWebServiceERPocketSoap {
            
            public TWebServiceERPocketSoapClientChannel(System.ServiceModel.ClientBase<TWebServiceERPocketSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSayHello(string name, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = name;
                return base.BeginInvoke("SayHello", _args, callback, asyncState);
            }
            
            public string EndSayHello(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SayHello", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketGetInterfaceVersion(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ERPocketGetInterfaceVersion", _args, callback, asyncState);
            }
            
            public int EndERPocketGetInterfaceVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("ERPocketGetInterfaceVersion", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketGetLicenseStatus(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ERPocketGetLicenseStatus", _args, callback, asyncState);
            }
            
            public bool EndERPocketGetLicenseStatus(out System.DateTime expireDate, out int maxNumberOfUsers, out int numberOfUsers, out string licensedUser, out bool licenseOK, out string statusMessage, System.IAsyncResult result) {
                object[] _args = new object[6];
                bool _result = ((bool)(base.EndInvoke("ERPocketGetLicenseStatus", _args, result)));
                expireDate = ((System.DateTime)(_args[0]));
                maxNumberOfUsers = ((int)(_args[1]));
                numberOfUsers = ((int)(_args[2]));
                licensedUser = ((string)(_args[3]));
                licenseOK = ((bool)(_args[4]));
                statusMessage = ((string)(_args[5]));
                return _result;
            }
            
            public System.IAsyncResult BeginERPocketActivate(string machineName, string password, string firstName, string lastName, string department, string position, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = machineName;
                _args[1] = password;
                _args[2] = firstName;
                _args[3] = lastName;
                _args[4] = department;
                _args[5] = position;
                return base.BeginInvoke("ERPocketActivate", _args, callback, asyncState);
            }
            
            public System.Guid EndERPocketActivate(out int status, out string statusMessage, System.IAsyncResult result) {
                object[] _args = new object[2];
                System.Guid _result = ((System.Guid)(base.EndInvoke("ERPocketActivate", _args, result)));
                status = ((int)(_args[0]));
                statusMessage = ((string)(_args[1]));
                return _result;
            }
            
            public System.IAsyncResult BeginERPocketDeActivate(string machineName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = machineName;
                return base.BeginInvoke("ERPocketDeActivate", _args, callback, asyncState);
            }
            
            public int EndERPocketDeActivate(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("ERPocketDeActivate", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketLogin(System.Guid activationCode, string userName, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = activationCode;
                _args[1] = userName;
                _args[2] = password;
                return base.BeginInvoke("ERPocketLogin", _args, callback, asyncState);
            }
            
            public int EndERPocketLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("ERPocketLogin", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketLogout(int userID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userID;
                return base.BeginInvoke("ERPocketLogout", _args, callback, asyncState);
            }
            
            public bool EndERPocketLogout(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ERPocketLogout", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketGetCountersToRead(int userID, int organizationCode, System.DateTime readingDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userID;
                _args[1] = organizationCode;
                _args[2] = readingDate;
                return base.BeginInvoke("ERPocketGetCountersToRead", _args, callback, asyncState);
            }
            
            public ERPocketGetCountersToReadResponseERPocketGetCountersToReadResult EndERPocketGetCountersToRead(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((ERPocketGetCountersToReadResponseERPocketGetCountersToReadResult)(base.EndInvoke("ERPocketGetCountersToRead", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketGetNextReadingDate(int userID, int organizationCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userID;
                _args[1] = organizationCode;
                return base.BeginInvoke("ERPocketGetNextReadingDate", _args, callback, asyncState);
            }
            
            public System.DateTime EndERPocketGetNextReadingDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.DateTime)(base.EndInvoke("ERPocketGetNextReadingDate", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketBeginSaveCounterReadings(int userID, int organizationCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userID;
                _args[1] = organizationCode;
                return base.BeginInvoke("ERPocketBeginSaveCounterReadings", _args, callback, asyncState);
            }
            
            public int EndERPocketBeginSaveCounterReadings(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((int)(base.EndInvoke("ERPocketBeginSaveCounterReadings", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketEndSaveCounterReadings(int syncLogCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = syncLogCode;
                return base.BeginInvoke("ERPocketEndSaveCounterReadings", _args, callback, asyncState);
            }
            
            public void EndERPocketEndSaveCounterReadings(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ERPocketEndSaveCounterReadings", _args, result);
            }
            
            public System.IAsyncResult BeginERPocketSaveCounterReadingNewCounter(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[15];
                _args[0] = userID;
                _args[1] = syncLogCode;
                _args[2] = counterCode;
                _args[3] = reading;
                _args[4] = readingDate;
                _args[5] = wrapAround;
                _args[6] = newConstant;
                _args[7] = newCounterDate;
                _args[8] = newCounterNumber;
                _args[9] = newCounterNumber2;
                _args[10] = newCounterNumber3;
                _args[11] = startReading;
                _args[12] = stopReading;
                _args[13] = wrapAroundBeforeChange;
                _args[14] = needInfo;
                return base.BeginInvoke("ERPocketSaveCounterReadingNewCounter", _args, callback, asyncState);
            }
            
            public bool EndERPocketSaveCounterReadingNewCounter(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ERPocketSaveCounterReadingNewCounter", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketSaveCounterReadingNormal(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = userID;
                _args[1] = syncLogCode;
                _args[2] = counterCode;
                _args[3] = reading;
                _args[4] = readingDate;
                _args[5] = wrapAround;
                return base.BeginInvoke("ERPocketSaveCounterReadingNormal", _args, callback, asyncState);
            }
            
            public bool EndERPocketSaveCounterReadingNormal(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ERPocketSaveCounterReadingNormal", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketSaveCounterReadingNewCounter2(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[16];
                _args[0] = userID;
                _args[1] = syncLogCode;
                _args[2] = counterCode;
                _args[3] = reading;
                _args[4] = readingDate;
                _args[5] = wrapAround;
                _args[6] = needInfoGeneral;
                _args[7] = newConstant;
                _args[8] = newCounterDate;
                _args[9] = newCounterNumber;
                _args[10] = newCounterNumber2;
                _args[11] = newCounterNumber3;
                _args[12] = startReading;
                _args[13] = stopReading;
                _args[14] = wrapAroundBeforeChange;
                _args[15] = needInfo;
                return base.BeginInvoke("ERPocketSaveCounterReadingNewCounter2", _args, callback, asyncState);
            }
            
            public bool EndERPocketSaveCounterReadingNewCounter2(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ERPocketSaveCounterReadingNewCounter2", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketSaveCounterReadingNormal2(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = userID;
                _args[1] = syncLogCode;
                _args[2] = counterCode;
                _args[3] = reading;
                _args[4] = readingDate;
                _args[5] = wrapAround;
                _args[6] = needInfoGeneral;
                return base.BeginInvoke("ERPocketSaveCounterReadingNormal2", _args, callback, asyncState);
            }
            
            public bool EndERPocketSaveCounterReadingNormal2(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ERPocketSaveCounterReadingNormal2", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketGetCounterReaders(int userID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userID;
                return base.BeginInvoke("ERPocketGetCounterReaders", _args, callback, asyncState);
            }
            
            public ERPocketGetCounterReadersResponseERPocketGetCounterReadersResult EndERPocketGetCounterReaders(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((ERPocketGetCounterReadersResponseERPocketGetCounterReadersResult)(base.EndInvoke("ERPocketGetCounterReaders", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketUpgradeAvailable(string module, ref int major, ref int minor, ref int build, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = module;
                _args[1] = major;
                _args[2] = minor;
                _args[3] = build;
                System.IAsyncResult _result = base.BeginInvoke("ERPocketUpgradeAvailable", _args, callback, asyncState);
                major = ((int)(_args[1]));
                minor = ((int)(_args[2]));
                build = ((int)(_args[3]));
                return _result;
            }
            
            public bool EndERPocketUpgradeAvailable(ref int major, ref int minor, ref int build, System.IAsyncResult result) {
                object[] _args = new object[3];
                _args[0] = major;
                _args[1] = minor;
                _args[2] = build;
                bool _result = ((bool)(base.EndInvoke("ERPocketUpgradeAvailable", _args, result)));
                major = ((int)(_args[0]));
                minor = ((int)(_args[1]));
                build = ((int)(_args[2]));
                return _result;
            }
            
            public System.IAsyncResult BeginERPocketGetUpgraderURL(string module, int major, int minor, int build, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = module;
                _args[1] = major;
                _args[2] = minor;
                _args[3] = build;
                return base.BeginInvoke("ERPocketGetUpgraderURL", _args, callback, asyncState);
            }
            
            public string EndERPocketGetUpgraderURL(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ERPocketGetUpgraderURL", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketGetUpgradeURL(string module, int major, int minor, int build, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = module;
                _args[1] = major;
                _args[2] = minor;
                _args[3] = build;
                return base.BeginInvoke("ERPocketGetUpgradeURL", _args, callback, asyncState);
            }
            
            public string EndERPocketGetUpgradeURL(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ERPocketGetUpgradeURL", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketUpgradable(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ERPocketUpgradable", _args, callback, asyncState);
            }
            
            public bool EndERPocketUpgradable(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ERPocketUpgradable", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketUpgradeUserName(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ERPocketUpgradeUserName", _args, callback, asyncState);
            }
            
            public string EndERPocketUpgradeUserName(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ERPocketUpgradeUserName", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketWebServiceVersionName(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ERPocketWebServiceVersionName", _args, callback, asyncState);
            }
            
            public string EndERPocketWebServiceVersionName(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ERPocketWebServiceVersionName", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketWebServiceUpgrade(string versionName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = versionName;
                return base.BeginInvoke("ERPocketWebServiceUpgrade", _args, callback, asyncState);
            }
            
            public void EndERPocketWebServiceUpgrade(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ERPocketWebServiceUpgrade", _args, result);
            }
            
            public System.IAsyncResult BeginERPocketVersionName(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ERPocketVersionName", _args, callback, asyncState);
            }
            
            public string EndERPocketVersionName(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ERPocketVersionName", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketDownloadNewVersion(string versionName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = versionName;
                return base.BeginInvoke("ERPocketDownloadNewVersion", _args, callback, asyncState);
            }
            
            public bool EndERPocketDownloadNewVersion(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ERPocketDownloadNewVersion", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketGetRoutes(int userID, int organizationCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userID;
                _args[1] = organizationCode;
                return base.BeginInvoke("ERPocketGetRoutes", _args, callback, asyncState);
            }
            
            public ERPocketGetRoutesResponseERPocketGetRoutesResult EndERPocketGetRoutes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((ERPocketGetRoutesResponseERPocketGetRoutesResult)(base.EndInvoke("ERPocketGetRoutes", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketSaveCounterReadingNewCounter3(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, string counterNumber, string inputDeviceKey, string externalFileName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[19];
                _args[0] = userID;
                _args[1] = syncLogCode;
                _args[2] = counterCode;
                _args[3] = reading;
                _args[4] = readingDate;
                _args[5] = wrapAround;
                _args[6] = needInfoGeneral;
                _args[7] = newConstant;
                _args[8] = newCounterDate;
                _args[9] = newCounterNumber;
                _args[10] = newCounterNumber2;
                _args[11] = newCounterNumber3;
                _args[12] = startReading;
                _args[13] = stopReading;
                _args[14] = wrapAroundBeforeChange;
                _args[15] = needInfo;
                _args[16] = counterNumber;
                _args[17] = inputDeviceKey;
                _args[18] = externalFileName;
                return base.BeginInvoke("ERPocketSaveCounterReadingNewCounter3", _args, callback, asyncState);
            }
            
            public bool EndERPocketSaveCounterReadingNewCounter3(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ERPocketSaveCounterReadingNewCounter3", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketSaveCounterReadingNormal3(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, string counterNumber, string inputDeviceKey, string externalFileName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[10];
                _args[0] = userID;
                _args[1] = syncLogCode;
                _args[2] = counterCode;
                _args[3] = reading;
                _args[4] = readingDate;
                _args[5] = wrapAround;
                _args[6] = needInfoGeneral;
                _args[7] = counterNumber;
                _args[8] = inputDeviceKey;
                _args[9] = externalFileName;
                return base.BeginInvoke("ERPocketSaveCounterReadingNormal3", _args, callback, asyncState);
            }
            
            public bool EndERPocketSaveCounterReadingNormal3(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ERPocketSaveCounterReadingNormal3", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketGetLastErrorMessage(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ERPocketGetLastErrorMessage", _args, callback, asyncState);
            }
            
            public string EndERPocketGetLastErrorMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ERPocketGetLastErrorMessage", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketGetErrorLog(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("ERPocketGetErrorLog", _args, callback, asyncState);
            }
            
            public string EndERPocketGetErrorLog(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ERPocketGetErrorLog", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketGetCountersToReadAsAKBDS(int userID, int organizationCode, System.DateTime readingDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userID;
                _args[1] = organizationCode;
                _args[2] = readingDate;
                return base.BeginInvoke("ERPocketGetCountersToReadAsAKBDS", _args, callback, asyncState);
            }
            
            public string EndERPocketGetCountersToReadAsAKBDS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ERPocketGetCountersToReadAsAKBDS", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketGetCounterReadersAsAKBDS(int userID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userID;
                return base.BeginInvoke("ERPocketGetCounterReadersAsAKBDS", _args, callback, asyncState);
            }
            
            public string EndERPocketGetCounterReadersAsAKBDS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ERPocketGetCounterReadersAsAKBDS", _args, result)));
            }
            
            public System.IAsyncResult BeginERPocketGetRoutesAsAKBDS(int userID, int organizationCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userID;
                _args[1] = organizationCode;
                return base.BeginInvoke("ERPocketGetRoutesAsAKBDS", _args, callback, asyncState);
            }
            
            public string EndERPocketGetRoutesAsAKBDS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ERPocketGetRoutesAsAKBDS", _args, result)));
            }
        }
        
        public enum EndpointConfiguration {
            
            TWebServiceERPocketSoap,
        }
    }
}

#pragma warning restore 1591
