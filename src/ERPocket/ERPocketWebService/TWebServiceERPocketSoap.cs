namespace ERPocket.ERPocketWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices.example/ERPocket/", ConfigurationName="ERPocketWebService.TWebServiceERPocketSoap")]
    public interface TWebServiceERPocketSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/SayHello", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSayHello(string name, System.AsyncCallback callback, object asyncState);
        
        string EndSayHello(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetInterfaceVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetInterfaceVersion(System.AsyncCallback callback, object asyncState);
        
        int EndERPocketGetInterfaceVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetLicenseStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetLicenseStatus(System.AsyncCallback callback, object asyncState);
        
        bool EndERPocketGetLicenseStatus(out System.DateTime expireDate, out int maxNumberOfUsers, out int numberOfUsers, out string licensedUser, out bool licenseOK, out string statusMessage, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketActivate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketActivate(string machineName, string password, string firstName, string lastName, string department, string position, System.AsyncCallback callback, object asyncState);
        
        System.Guid EndERPocketActivate(out int status, out string statusMessage, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketDeActivate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketDeActivate(string machineName, System.AsyncCallback callback, object asyncState);
        
        int EndERPocketDeActivate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketLogin(System.Guid activationCode, string userName, string password, System.AsyncCallback callback, object asyncState);
        
        int EndERPocketLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketLogout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketLogout(int userID, System.AsyncCallback callback, object asyncState);
        
        bool EndERPocketLogout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetCountersToRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetCountersToRead(int userID, int organizationCode, System.DateTime readingDate, System.AsyncCallback callback, object asyncState);
        
        ERPocket.ERPocketWebService.ERPocketGetCountersToReadResponseERPocketGetCountersToReadResult EndERPocketGetCountersToRead(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetNextReadingDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetNextReadingDate(int userID, int organizationCode, System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndERPocketGetNextReadingDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketBeginSaveCounterReadings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketBeginSaveCounterReadings(int userID, int organizationCode, System.AsyncCallback callback, object asyncState);
        
        int EndERPocketBeginSaveCounterReadings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketEndSaveCounterReadings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketEndSaveCounterReadings(int syncLogCode, System.AsyncCallback callback, object asyncState);
        
        void EndERPocketEndSaveCounterReadings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketSaveCounterReadingNewCounter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketSaveCounterReadingNewCounter(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, System.AsyncCallback callback, object asyncState);
        
        bool EndERPocketSaveCounterReadingNewCounter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketSaveCounterReadingNormal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketSaveCounterReadingNormal(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, System.AsyncCallback callback, object asyncState);
        
        bool EndERPocketSaveCounterReadingNormal(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketSaveCounterReadingNewCounter2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketSaveCounterReadingNewCounter2(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, System.AsyncCallback callback, object asyncState);
        
        bool EndERPocketSaveCounterReadingNewCounter2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketSaveCounterReadingNormal2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketSaveCounterReadingNormal2(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, System.AsyncCallback callback, object asyncState);
        
        bool EndERPocketSaveCounterReadingNormal2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetCounterReaders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetCounterReaders(int userID, System.AsyncCallback callback, object asyncState);
        
        ERPocket.ERPocketWebService.ERPocketGetCounterReadersResponseERPocketGetCounterReadersResult EndERPocketGetCounterReaders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketUpgradeAvailable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketUpgradeAvailable(string module, ref int major, ref int minor, ref int build, System.AsyncCallback callback, object asyncState);
        
        bool EndERPocketUpgradeAvailable(ref int major, ref int minor, ref int build, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetUpgraderURL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetUpgraderURL(string module, int major, int minor, int build, System.AsyncCallback callback, object asyncState);
        
        string EndERPocketGetUpgraderURL(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetUpgradeURL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetUpgradeURL(string module, int major, int minor, int build, System.AsyncCallback callback, object asyncState);
        
        string EndERPocketGetUpgradeURL(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketUpgradable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketUpgradable(System.AsyncCallback callback, object asyncState);
        
        bool EndERPocketUpgradable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketUpgradeUserName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketUpgradeUserName(System.AsyncCallback callback, object asyncState);
        
        string EndERPocketUpgradeUserName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketWebServiceVersionName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketWebServiceVersionName(System.AsyncCallback callback, object asyncState);
        
        string EndERPocketWebServiceVersionName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketWebServiceUpgrade", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketWebServiceUpgrade(string versionName, System.AsyncCallback callback, object asyncState);
        
        void EndERPocketWebServiceUpgrade(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketVersionName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketVersionName(System.AsyncCallback callback, object asyncState);
        
        string EndERPocketVersionName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketDownloadNewVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketDownloadNewVersion(string versionName, System.AsyncCallback callback, object asyncState);
        
        bool EndERPocketDownloadNewVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetRoutes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetRoutes(int userID, int organizationCode, System.AsyncCallback callback, object asyncState);
        
        ERPocket.ERPocketWebService.ERPocketGetRoutesResponseERPocketGetRoutesResult EndERPocketGetRoutes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketSaveCounterReadingNewCounter3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketSaveCounterReadingNewCounter3(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, System.DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo, string counterNumber, string inputDeviceKey, string externalFileName, System.AsyncCallback callback, object asyncState);
        
        bool EndERPocketSaveCounterReadingNewCounter3(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketSaveCounterReadingNormal3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketSaveCounterReadingNormal3(int userID, int syncLogCode, int counterCode, double reading, System.DateTime readingDate, bool wrapAround, bool needInfoGeneral, string counterNumber, string inputDeviceKey, string externalFileName, System.AsyncCallback callback, object asyncState);
        
        bool EndERPocketSaveCounterReadingNormal3(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetLastErrorMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetLastErrorMessage(System.AsyncCallback callback, object asyncState);
        
        string EndERPocketGetLastErrorMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetErrorLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetErrorLog(System.AsyncCallback callback, object asyncState);
        
        string EndERPocketGetErrorLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetCountersToReadAsAKBDS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetCountersToReadAsAKBDS(int userID, int organizationCode, System.DateTime readingDate, System.AsyncCallback callback, object asyncState);
        
        string EndERPocketGetCountersToReadAsAKBDS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetCounterReadersAsAKBDS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetCounterReadersAsAKBDS(int userID, System.AsyncCallback callback, object asyncState);
        
        string EndERPocketGetCounterReadersAsAKBDS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/ERPocket/ERPocketGetRoutesAsAKBDS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginERPocketGetRoutesAsAKBDS(int userID, int organizationCode, System.AsyncCallback callback, object asyncState);
        
        string EndERPocketGetRoutesAsAKBDS(System.IAsyncResult result);
    }
}
