// Stand-in of the card terminal's integration service: the operations the plugin's
// StandardIntegrationServiceClient calls, in their synchronous form, with the client contract's
// namespace, actions and faults, over part 002's data contracts.
using System;
using System.ServiceModel;
using Velletix.Integration.VelletixService;
using static VelletixTerminal.Contract;

namespace VelletixTerminal
{
    static class Contract
    {
        public const string Ns = "http://velletix.example/axept/terminal/integration";
        public const string Op = Ns + "/IStandardIntegrationService/";
        public const string PublisherNs = "http://velletix.com/axept/terminal/integration";
        public const string PublisherOp = PublisherNs + "/IPublisher/";
    }

    [ServiceContract(Namespace = Ns)]
    public interface IStandardIntegrationService
    {
        [OperationContract(Action = Op + "RetrieveStatus", ReplyAction = Op + "RetrieveStatusResponse")]
        int RetrieveStatus();

        [OperationContract(Action = Op + "PerformLogOn", ReplyAction = Op + "PerformLogOnResponse")]
        [FaultContract(typeof(IntegrationRequestDataValidationError), Action = Op + "PerformLogOnIntegrationRequestDataValidationErrorFault", Name = "IntegrationRequestDataValidationError")]
        void PerformLogOn(LogOnDetails logOnDetails);

        [OperationContract(Action = Op + "PerformLogOff", ReplyAction = Op + "PerformLogOffResponse")]
        [FaultContract(typeof(IntegrationRequestDataValidationError), Action = Op + "PerformLogOffIntegrationRequestDataValidationErrorFault", Name = "IntegrationRequestDataValidationError")]
        void PerformLogOff();

        [OperationContract(Action = Op + "RetrieveTransactionManagers", ReplyAction = Op + "RetrieveTransactionManagersResponse")]
        TransactionManager[] RetrieveTransactionManagers();

        [OperationContract(Action = Op + "StartTransaction", ReplyAction = Op + "StartTransactionResponse")]
        [FaultContract(typeof(IntegrationRequestDataValidationError), Action = Op + "StartTransactionIntegrationRequestDataValidationErrorFault", Name = "IntegrationRequestDataValidationError")]
        Guid StartTransaction(TransactionDetails transactionDetails);

        [OperationContract(Action = Op + "CancelTransaction", ReplyAction = Op + "CancelTransactionResponse")]
        [FaultContract(typeof(IntegrationRequestDataValidationError), Action = Op + "CancelTransactionIntegrationRequestDataValidationErrorFault", Name = "IntegrationRequestDataValidationError")]
        void CancelTransaction(string id, CancelTransactionDetails cancelTransactionDetails);

        [OperationContract(Action = Op + "StartPayment", ReplyAction = Op + "StartPaymentResponse")]
        [FaultContract(typeof(IntegrationRequestDataValidationError), Action = Op + "StartPaymentIntegrationRequestDataValidationErrorFault", Name = "IntegrationRequestDataValidationError")]
        string StartPayment(string id, PaymentDetails paymentDetails);

        [OperationContract(Action = Op + "RetrieveTransaction", ReplyAction = Op + "RetrieveTransactionResponse")]
        [FaultContract(typeof(IntegrationRequestDataValidationError), Action = Op + "RetrieveTransactionIntegrationRequestDataValidationErrorFault", Name = "IntegrationRequestDataValidationError")]
        Transaction RetrieveTransaction(string id);

        [OperationContract(Action = Op + "ProcessingDecisionMadeCardholderSignatureVerification", ReplyAction = Op + "ProcessingDecisionMadeCardholderSignatureVerificationResponse")]
        [FaultContract(typeof(IntegrationRequestDataValidationError), Action = Op + "ProcessingDecisionMadeCardholderSignatureVerificationIntegrationRequestDataValidationErrorFault", Name = "IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeCardholderSignatureVerification(bool signatureValid);

        [OperationContract(Action = Op + "ProcessingDecisionMadeVoiceReferral", ReplyAction = Op + "ProcessingDecisionMadeVoiceReferralResponse")]
        [FaultContract(typeof(IntegrationRequestDataValidationError), Action = Op + "ProcessingDecisionMadeVoiceReferralIntegrationRequestDataValidationErrorFault", Name = "IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeVoiceReferral(VoiceReferralDetails voiceReferralDetails);

        [OperationContract(Action = Op + "StartStoredTransactionSubmission", ReplyAction = Op + "StartStoredTransactionSubmissionResponse")]
        [FaultContract(typeof(IntegrationRequestDataValidationError), Action = Op + "StartStoredTransactionSubmissionIntegrationRequestDataValidationErrorFault", Name = "IntegrationRequestDataValidationError")]
        void StartStoredTransactionSubmission(StoredTransactionSubmissionDetails storedTransactionSubmissionDetails);

        [OperationContract(Action = Op + "RetrieveTransactionStorageManagers", ReplyAction = Op + "RetrieveTransactionStorageManagersResponse")]
        TransactionStorageManager[] RetrieveTransactionStorageManagers();

        [OperationContract(Action = Op + "CheckForUpdates", ReplyAction = Op + "CheckForUpdatesResponse")]
        [FaultContract(typeof(IntegrationRequestDataValidationError), Action = Op + "CheckForUpdatesIntegrationRequestDataValidationErrorFault", Name = "IntegrationRequestDataValidationError")]
        void CheckForUpdates();

        [OperationContract(Action = Op + "RetrieveUpdateManagers", ReplyAction = Op + "RetrieveUpdateManagersResponse")]
        UpdateManager[] RetrieveUpdateManagers();

        [OperationContract(Action = Op + "StartInstallUpdate", ReplyAction = Op + "StartInstallUpdateResponse")]
        [FaultContract(typeof(IntegrationRequestDataValidationError), Action = Op + "StartInstallUpdateIntegrationRequestDataValidationErrorFault", Name = "IntegrationRequestDataValidationError")]
        void StartInstallUpdate(string id, InstallUpdateDetails installUpdateDetails);

        [OperationContract(Action = Op + "StartUploadLogData", ReplyAction = Op + "StartUploadLogDataResponse")]
        [FaultContract(typeof(IntegrationRequestDataValidationError), Action = Op + "StartUploadLogDataIntegrationRequestDataValidationErrorFault", Name = "IntegrationRequestDataValidationError")]
        void StartUploadLogData(LogUploadDetails logUploadDetails);

        [OperationContract(Action = Op + "RetrieveLogUploadManagers", ReplyAction = Op + "RetrieveLogUploadManagersResponse")]
        LogUploadManager[] RetrieveLogUploadManagers();
    }
}
