namespace ERPocket.ERPocketWebService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.pridelor.net/webservices")]
    public partial class ERPocketGetCountersToReadResponseERPocketGetCountersToReadResult {
        
        private XmlDataNode[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlDataNode[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.pridelor.net/webservices")]
    public partial class ERPocketGetCounterReadersResponseERPocketGetCounterReadersResult {
        
        private XmlDataNode[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlDataNode[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.pridelor.net/webservices")]
    public partial class ERPocketGetRoutesResponseERPocketGetRoutesResult {
        
        private XmlDataNode[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlDataNode[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.pridelor.net/webservices")]
    [System.Xml.Serialization.XmlRootAttribute("anyType", Namespace="http://www.pridelor.net/webservices", IsNullable=true)]
    public partial class XmlDataNode {
        
        private XmlDataNode[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        private string nameField;
        
        private string dataTypeField;
        
        private string valueField;
        
        public XmlDataNode() {
            this.dataTypeField = "anyType";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public XmlDataNode[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("anyType")]
        public string dataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        /// <remarks/>
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.pridelor.net/webservices", ConfigurationName="ERPocketWebService.TWebServiceERPocketSoap")]
    public interface TWebServiceERPocketSoap {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/SayHello", ReplyAction="http://www.pridelor.net/webservices/SayHelloResponse")]
        System.IAsyncResult BeginSayHello(string name, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndSayHello(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetInterfaceVersion", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetInterfaceVersionResponse")]
        System.IAsyncResult BeginERPocketGetInterfaceVersion(System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        int EndERPocketGetInterfaceVersion(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetLicenseStatus", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetLicenseStatusResponse")]
        System.IAsyncResult BeginERPocketGetLicenseStatus(System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndERPocketGetLicenseStatus(out System.DateTime expireDate, out int maxNumberOfUsers, out int numberOfUsers, out string licensedUser, out bool licenseOK, out string statusMessage, System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketActivate", ReplyAction="http://www.pridelor.net/webservices/ERPocketActivateResponse")]
        System.IAsyncResult BeginERPocketActivate(string machineName, string password, string firstName, string lastName, string department, string position, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        System.Guid EndERPocketActivate(out int status, out string statusMessage, System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketDeActivate", ReplyAction="http://www.pridelor.net/webservices/ERPocketDeActivateResponse")]
        System.IAsyncResult BeginERPocketDeActivate(string machineName, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        int EndERPocketDeActivate(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketLogin", ReplyAction="http://www.pridelor.net/webservices/ERPocketLoginResponse")]
        System.IAsyncResult BeginERPocketLogin(System.Guid activationCode, string userName, string password, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        int EndERPocketLogin(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketLogout", ReplyAction="http://www.pridelor.net/webservices/ERPocketLogoutResponse")]
        System.IAsyncResult BeginERPocketLogout(int userID, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndERPocketLogout(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetCountersToRead", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetCountersToReadResponse")]
        System.IAsyncResult BeginERPocketGetCountersToRead(int userID, int organizationCode, System.DateTime readingDate, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        ERPocketGetCountersToReadResponseERPocketGetCountersToReadResult EndERPocketGetCountersToRead(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetNextReadingDate", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetNextReadingDateResponse")]
        System.IAsyncResult BeginERPocketGetNextReadingDate(int userID, int organizationCode, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        System.DateTime EndERPocketGetNextReadingDate(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketBeginSaveCounterReadings", ReplyAction="http://www.pridelor.net/webservices/ERPocketBeginSaveCounterReadingsResponse")]
        System.IAsyncResult BeginERPocketBeginSaveCounterReadings(int userID, int organizationCode, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        int EndERPocketBeginSaveCounterReadings(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketEndSaveCounterReadings", ReplyAction="http://www.pridelor.net/webservices/ERPocketEndSaveCounterReadingsResponse")]
        System.IAsyncResult BeginERPocketEndSaveCounterReadings(int syncLogCode, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        void EndERPocketEndSaveCounterReadings(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketSaveCounterReadingNewCounter", ReplyAction="http://www.pridelor.net/webservices/ERPocketSaveCounterReadingNewCounterResponse")]
        System.IAsyncResult BeginERPocketSaveCounterReadingNewCounter(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndERPocketSaveCounterReadingNewCounter(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketSaveCounterReadingNormal", ReplyAction="http://www.pridelor.net/webservices/ERPocketSaveCounterReadingNormalResponse")]
        System.IAsyncResult BeginERPocketSaveCounterReadingNormal(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndERPocketSaveCounterReadingNormal(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketSaveCounterReadingNewCounter2", ReplyAction="http://www.pridelor.net/webservices/ERPocketSaveCounterReadingNewCounter2Response")]
        System.IAsyncResult BeginERPocketSaveCounterReadingNewCounter2(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndERPocketSaveCounterReadingNewCounter2(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketSaveCounterReadingNormal2", ReplyAction="http://www.pridelor.net/webservices/ERPocketSaveCounterReadingNormal2Response")]
        System.IAsyncResult BeginERPocketSaveCounterReadingNormal2(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndERPocketSaveCounterReadingNormal2(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetCounterReaders", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetCounterReadersResponse")]
        System.IAsyncResult BeginERPocketGetCounterReaders(int userID, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        ERPocketGetCounterReadersResponseERPocketGetCounterReadersResult EndERPocketGetCounterReaders(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketUpgradeAvailable", ReplyAction="http://www.pridelor.net/webservices/ERPocketUpgradeAvailableResponse")]
        System.IAsyncResult BeginERPocketUpgradeAvailable(string module, ref int major, ref int minor, ref int build, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndERPocketUpgradeAvailable(ref int major, ref int minor, ref int build, System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetUpgraderURL", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetUpgraderURLResponse")]
        System.IAsyncResult BeginERPocketGetUpgraderURL(string module, int major, int minor, int build, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndERPocketGetUpgraderURL(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetUpgradeURL", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetUpgradeURLResponse")]
        System.IAsyncResult BeginERPocketGetUpgradeURL(string module, int major, int minor, int build, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndERPocketGetUpgradeURL(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketUpgradable", ReplyAction="http://www.pridelor.net/webservices/ERPocketUpgradableResponse")]
        System.IAsyncResult BeginERPocketUpgradable(System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndERPocketUpgradable(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketUpgradeUserName", ReplyAction="http://www.pridelor.net/webservices/ERPocketUpgradeUserNameResponse")]
        System.IAsyncResult BeginERPocketUpgradeUserName(System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndERPocketUpgradeUserName(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketWebServiceVersionName", ReplyAction="http://www.pridelor.net/webservices/ERPocketWebServiceVersionNameResponse")]
        System.IAsyncResult BeginERPocketWebServiceVersionName(System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndERPocketWebServiceVersionName(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketWebServiceUpgrade", ReplyAction="http://www.pridelor.net/webservices/ERPocketWebServiceUpgradeResponse")]
        System.IAsyncResult BeginERPocketWebServiceUpgrade(string versionName, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        void EndERPocketWebServiceUpgrade(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketVersionName", ReplyAction="http://www.pridelor.net/webservices/ERPocketVersionNameResponse")]
        System.IAsyncResult BeginERPocketVersionName(System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndERPocketVersionName(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketDownloadNewVersion", ReplyAction="http://www.pridelor.net/webservices/ERPocketDownloadNewVersionResponse")]
        System.IAsyncResult BeginERPocketDownloadNewVersion(string versionName, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndERPocketDownloadNewVersion(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetRoutes", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetRoutesResponse")]
        System.IAsyncResult BeginERPocketGetRoutes(int userID, int organizationCode, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        ERPocketGetRoutesResponseERPocketGetRoutesResult EndERPocketGetRoutes(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketSaveCounterReadingNewCounter3", ReplyAction="http://www.pridelor.net/webservices/ERPocketSaveCounterReadingNewCounter3Response")]
        System.IAsyncResult BeginERPocketSaveCounterReadingNewCounter3(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, string counterNumber, string inputDeviceKey, string externalFileName, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndERPocketSaveCounterReadingNewCounter3(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketSaveCounterReadingNormal3", ReplyAction="http://www.pridelor.net/webservices/ERPocketSaveCounterReadingNormal3Response")]
        System.IAsyncResult BeginERPocketSaveCounterReadingNormal3(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, string counterNumber, string inputDeviceKey, string externalFileName, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndERPocketSaveCounterReadingNormal3(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetLastErrorMessage", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetLastErrorMessageResponse")]
        System.IAsyncResult BeginERPocketGetLastErrorMessage(System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndERPocketGetLastErrorMessage(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetErrorLog", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetErrorLogResponse")]
        System.IAsyncResult BeginERPocketGetErrorLog(System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndERPocketGetErrorLog(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetCountersToReadAsAKBDS", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetCountersToReadAsAKBDSResponse")]
        System.IAsyncResult BeginERPocketGetCountersToReadAsAKBDS(int userID, int organizationCode, System.DateTime readingDate, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndERPocketGetCountersToReadAsAKBDS(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetCounterReadersAsAKBDS", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetCounterReadersAsAKBDSResponse")]
        System.IAsyncResult BeginERPocketGetCounterReadersAsAKBDS(int userID, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndERPocketGetCounterReadersAsAKBDS(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.pridelor.net/webservices/ERPocketGetRoutesAsAKBDS", ReplyAction="http://www.pridelor.net/webservices/ERPocketGetRoutesAsAKBDSResponse")]
        System.IAsyncResult BeginERPocketGetRoutesAsAKBDS(int userID, int organizationCode, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndERPocketGetRoutesAsAKBDS(System.IAsyncResult result);
    }
}
