// Stand-in for the customer's ERPocket SOAP web service: the operations that the app calls.
using System;
using System.ServiceModel;

namespace ERPocketWebService
{
    [ServiceContract(Namespace = Ns)]
    [XmlSerializerFormat]
    public interface IWebServiceERPocket
    {
        const string Ns = "http://webservices.example/ERPocket/";

        [OperationContract(Action = Ns + "SayHello")]
        string SayHello(string name);

        [OperationContract(Action = Ns + "ERPocketGetInterfaceVersion")]
        int ERPocketGetInterfaceVersion();

        [OperationContract(Action = Ns + "ERPocketActivate")]
        Guid ERPocketActivate(string machineName, string password, string firstName, string lastName, string department, string position, out int status, out string statusMessage);

        [OperationContract(Action = Ns + "ERPocketDeActivate")]
        int ERPocketDeActivate(string machineName);

        [OperationContract(Action = Ns + "ERPocketLogin")]
        int ERPocketLogin(Guid activationCode, string userName, string password);

        [OperationContract(Action = Ns + "ERPocketGetCounterReadersAsAKBDS")]
        string ERPocketGetCounterReadersAsAKBDS(int userID);

        [OperationContract(Action = Ns + "ERPocketGetCountersToReadAsAKBDS")]
        string ERPocketGetCountersToReadAsAKBDS(int userID, int organizationCode, DateTime readingDate);

        [OperationContract(Action = Ns + "ERPocketGetRoutesAsAKBDS")]
        string ERPocketGetRoutesAsAKBDS(int userID, int organizationCode);

        [OperationContract(Action = Ns + "ERPocketBeginSaveCounterReadings")]
        int ERPocketBeginSaveCounterReadings(int userID, int organizationCode);

        [OperationContract(Action = Ns + "ERPocketSaveCounterReadingNormal")]
        bool ERPocketSaveCounterReadingNormal(int userID, int syncLogCode, int counterCode, double reading, DateTime readingDate, bool wrapAround);

        [OperationContract(Action = Ns + "ERPocketSaveCounterReadingNewCounter")]
        bool ERPocketSaveCounterReadingNewCounter(int userID, int syncLogCode, int counterCode, double reading, DateTime readingDate, bool wrapAround, double newConstant, DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo);

        [OperationContract(Action = Ns + "ERPocketSaveCounterReadingNormal2")]
        bool ERPocketSaveCounterReadingNormal2(int userID, int syncLogCode, int counterCode, double reading, DateTime readingDate, bool wrapAround, bool needInfoGeneral);

        [OperationContract(Action = Ns + "ERPocketSaveCounterReadingNewCounter2")]
        bool ERPocketSaveCounterReadingNewCounter2(int userID, int syncLogCode, int counterCode, double reading, DateTime readingDate, bool wrapAround, bool needInfoGeneral, double newConstant, DateTime newCounterDate, string newCounterNumber, string newCounterNumber2, string newCounterNumber3, double startReading, double stopReading, bool wrapAroundBeforeChange, bool needInfo);

        [OperationContract(Action = Ns + "ERPocketEndSaveCounterReadings")]
        void ERPocketEndSaveCounterReadings(int syncLogCode);

        [OperationContract(Action = Ns + "ERPocketGetLastErrorMessage")]
        string ERPocketGetLastErrorMessage();
    }
}
