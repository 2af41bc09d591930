namespace Velletix.Integration.VelletixService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://velletix.example/axept/terminal/integration", ConfigurationName="VelletixService.IStandardIntegrationService")]
    public interface IStandardIntegrationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveStatus", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveStatusResponse")]
        int RetrieveStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveStatus", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveStatusResponse")]
        System.Threading.Tasks.Task<int> RetrieveStatusAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagersResponse")]
        Velletix.Integration.VelletixService.TransactionManager[] RetrieveTransactionManagers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagersResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.TransactionManager[]> RetrieveTransactionManagersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerResponse")]
        Velletix.Integration.VelletixService.TransactionManager RetrieveTransactionManager(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.TransactionManager> RetrieveTransactionManagerAsync(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerStatus", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerStatusResponse")]
        Velletix.Integration.VelletixService.TransactionManagerStatusDetails RetrieveTransactionManagerStatus(string transactionManagerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerStatus", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerStatusResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.TransactionManagerStatusDetails> RetrieveTransactionManagerStatusAsync(string transactionManagerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDeviceManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDeviceManagersResponse")]
        Velletix.Integration.VelletixService.CardholderPaymentDeviceManager[] RetrieveCardholderPaymentDeviceManagers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDeviceManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDeviceManagersResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.CardholderPaymentDeviceManager[]> RetrieveCardholderPaymentDeviceManagersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDeviceManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDeviceManagerResponse")]
        Velletix.Integration.VelletixService.CardholderPaymentDeviceManager RetrieveCardholderPaymentDeviceManager(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDeviceManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDeviceManagerResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.CardholderPaymentDeviceManager> RetrieveCardholderPaymentDeviceManagerAsync(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDevice", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDeviceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDeviceIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        Velletix.Integration.VelletixService.CardholderPaymentDevice RetrieveCardholderPaymentDevice(string cardholderPaymentDeviceManagerId, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDevice", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDeviceResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.CardholderPaymentDevice> RetrieveCardholderPaymentDeviceAsync(string cardholderPaymentDeviceManagerId, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDevices", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDevicesResponse")]
        Velletix.Integration.VelletixService.CardholderPaymentDevice[] RetrieveCardholderPaymentDevices(string cardholderPaymentDeviceManagerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDevices", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCardholderPaymentDevicesResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.CardholderPaymentDevice[]> RetrieveCardholderPaymentDevicesAsync(string cardholderPaymentDeviceManagerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/PerformLogOn", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/PerformLogOnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/PerformLogOnIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void PerformLogOn(Velletix.Integration.VelletixService.LogOnDetails logOnDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/PerformLogOn", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/PerformLogOnResponse")]
        System.Threading.Tasks.Task PerformLogOnAsync(Velletix.Integration.VelletixService.LogOnDetails logOnDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/PerformLogOff", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/PerformLogOffResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/PerformLogOffIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void PerformLogOff();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/PerformLogOff", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/PerformLogOffResponse")]
        System.Threading.Tasks.Task PerformLogOffAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartTransaction", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartTransactionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartTransactionIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        System.Guid StartTransaction(Velletix.Integration.VelletixService.TransactionDetails transactionDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartTransaction", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartTransactionResponse")]
        System.Threading.Tasks.Task<System.Guid> StartTransactionAsync(Velletix.Integration.VelletixService.TransactionDetails transactionDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CancelTransaction", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CancelTransactionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CancelTransactionIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void CancelTransaction(string id, Velletix.Integration.VelletixService.CancelTransactionDetails cancelTransactionDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CancelTransaction", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CancelTransactionResponse")]
        System.Threading.Tasks.Task CancelTransactionAsync(string id, Velletix.Integration.VelletixService.CancelTransactionDetails cancelTransactionDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeAcquirerId", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeAcquirerIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeAcquirerIdIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeAcquirerId(int acquirerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeAcquirerId", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeAcquirerIdResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadeAcquirerIdAsync(int acquirerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerified", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerifiedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerifiedIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerified(bool retry);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerified", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerifiedResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerifiedAsync(bool retry);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailability", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailabilityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailabilityIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailability();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailability", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailabilityResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailabilityAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVerifyManagedServiceConnectivity", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVerifyManagedServiceConnectivityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVerifyManagedServiceConnectivityIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeVerifyManagedServiceConnectivity();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVerifyManagedServiceConnectivity", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVerifyManagedServiceConnectivityResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadeVerifyManagedServiceConnectivityAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardholderSignatureVerification", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardholderSignatureVerificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardholderSignatureVerificationIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeCardholderSignatureVerification(bool signatureValid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardholderSignatureVerification", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardholderSignatureVerificationResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadeCardholderSignatureVerificationAsync(bool signatureValid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeAddressVerificationResultVerification", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeAddressVerificationResultVerificationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeAddressVerificationResultVerificationIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeAddressVerificationResultVerification(bool resultAccepted);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeAddressVerificationResultVerification", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeAddressVerificationResultVerificationResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadeAddressVerificationResultVerificationAsync(bool resultAccepted);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeBypassPersonalIdentificationNumberEntry", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeBypassPersonalIdentificationNumberEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeBypassPersonalIdentificationNumberEntryIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeBypassPersonalIdentificationNumberEntry();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeBypassPersonalIdentificationNumberEntry", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeBypassPersonalIdentificationNumberEntryResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadeBypassPersonalIdentificationNumberEntryAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVoiceReferral", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVoiceReferralResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVoiceReferralIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeVoiceReferral(Velletix.Integration.VelletixService.VoiceReferralDetails voiceReferralDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVoiceReferral", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVoiceReferralResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadeVoiceReferralAsync(Velletix.Integration.VelletixService.VoiceReferralDetails voiceReferralDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadePaymentResultConfirmation", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadePaymentResultConfirmationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadePaymentResultConfirmationIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadePaymentResultConfirmation(bool resultAccepted);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadePaymentResultConfirmation", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadePaymentResultConfirmationResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadePaymentResultConfirmationAsync(bool resultAccepted);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartPayment", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartPaymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartPaymentIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        string StartPayment(string id, Velletix.Integration.VelletixService.PaymentDetails paymentDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartPayment", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartPaymentResponse")]
        System.Threading.Tasks.Task<string> StartPaymentAsync(string id, Velletix.Integration.VelletixService.PaymentDetails paymentDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransaction", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        Velletix.Integration.VelletixService.Transaction RetrieveTransaction(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransaction", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.Transaction> RetrieveTransactionAsync(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePayments", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePaymentsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePaymentsIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        Velletix.Integration.VelletixService.Payment[] RetrievePayments(string transactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePayments", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePaymentsResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.Payment[]> RetrievePaymentsAsync(string transactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePayment", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePaymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePaymentIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        Velletix.Integration.VelletixService.Payment RetrievePayment(string transactionId, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePayment", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePaymentResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.Payment> RetrievePaymentAsync(string transactionId, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerTransaction", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerTransactionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerTransactionIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        Velletix.Integration.VelletixService.Transaction RetrieveTransactionManagerTransaction(string transactionManagerId, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerTransaction", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerTransactionResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.Transaction> RetrieveTransactionManagerTransactionAsync(string transactionManagerId, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerPayments", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerPaymentsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerPaymentsIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        Velletix.Integration.VelletixService.Payment[] RetrieveTransactionManagerPayments(string transactionManagerId, string transactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerPayments", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerPaymentsResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.Payment[]> RetrieveTransactionManagerPaymentsAsync(string transactionManagerId, string transactionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerPayment", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerPaymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerPaymentIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        Velletix.Integration.VelletixService.Payment RetrieveTransactionManagerPayment(string transactionManagerId, string transactionId, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerPayment", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagerPaymentResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.Payment> RetrieveTransactionManagerPaymentAsync(string transactionManagerId, string transactionId, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCurrencies", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCurrenciesResponse")]
        Velletix.Integration.VelletixService.Currency[] RetrieveCurrencies();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCurrencies", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveCurrenciesResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.Currency[]> RetrieveCurrenciesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveRemainingLoggedOnIdleCount", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveRemainingLoggedOnIdleCountResponse")]
        int RetrieveRemainingLoggedOnIdleCount();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveRemainingLoggedOnIdleCount", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveRemainingLoggedOnIdleCountResponse")]
        System.Threading.Tasks.Task<int> RetrieveRemainingLoggedOnIdleCountAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardholderElectronicReceiptDecision", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardholderElectronicReceiptDecisionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardholderElectronicReceiptDecisionIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeCardholderElectronicReceiptDecision(Velletix.Integration.VelletixService.ElectronicReceiptDetails electronicReceiptDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardholderElectronicReceiptDecision", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardholderElectronicReceiptDecisionResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadeCardholderElectronicReceiptDecisionAsync(Velletix.Integration.VelletixService.ElectronicReceiptDetails electronicReceiptDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveUpdateManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveUpdateManagersResponse")]
        Velletix.Integration.VelletixService.UpdateManager[] RetrieveUpdateManagers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveUpdateManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveUpdateManagersResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.UpdateManager[]> RetrieveUpdateManagersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveUpdateManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveUpdateManagerResponse")]
        Velletix.Integration.VelletixService.UpdateManager RetrieveUpdateManager(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveUpdateManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveUpdateManagerResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.UpdateManager> RetrieveUpdateManagerAsync(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDownloadManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDownloadManagerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDownloadManagerIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        Velletix.Integration.VelletixService.DownloadManager RetrieveDownloadManager(string updateManagerId, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDownloadManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDownloadManagerResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.DownloadManager> RetrieveDownloadManagerAsync(string updateManagerId, string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDownloadManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDownloadManagersResponse")]
        Velletix.Integration.VelletixService.DownloadManager[] RetrieveDownloadManagers(string updateManagerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDownloadManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDownloadManagersResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.DownloadManager[]> RetrieveDownloadManagersAsync(string updateManagerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionStorageManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionStorageManagersResponse")]
        Velletix.Integration.VelletixService.TransactionStorageManager[] RetrieveTransactionStorageManagers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionStorageManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionStorageManagersResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.TransactionStorageManager[]> RetrieveTransactionStorageManagersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionStorageManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionStorageManagerResponse")]
        Velletix.Integration.VelletixService.TransactionStorageManager RetrieveTransactionStorageManager(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionStorageManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionStorageManagerResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.TransactionStorageManager> RetrieveTransactionStorageManagerAsync(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartUploadLogData", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartUploadLogDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartUploadLogDataIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void StartUploadLogData(Velletix.Integration.VelletixService.LogUploadDetails logUploadDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartUploadLogData", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartUploadLogDataResponse")]
        System.Threading.Tasks.Task StartUploadLogDataAsync(Velletix.Integration.VelletixService.LogUploadDetails logUploadDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveLogUploadManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveLogUploadManagersResponse")]
        Velletix.Integration.VelletixService.LogUploadManager[] RetrieveLogUploadManagers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveLogUploadManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveLogUploadManagersResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.LogUploadManager[]> RetrieveLogUploadManagersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveLogUploadManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveLogUploadManagerResponse")]
        Velletix.Integration.VelletixService.LogUploadManager RetrieveLogUploadManager(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveLogUploadManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveLogUploadManagerResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.LogUploadManager> RetrieveLogUploadManagerAsync(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartStoredTransactionSubmission", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartStoredTransactionSubmissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartStoredTransactionSubmissionIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void StartStoredTransactionSubmission(Velletix.Integration.VelletixService.StoredTransactionSubmissionDetails storedTransactionSubmissionDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartStoredTransactionSubmission", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartStoredTransactionSubmissionResponse")]
        System.Threading.Tasks.Task StartStoredTransactionSubmissionAsync(Velletix.Integration.VelletixService.StoredTransactionSubmissionDetails storedTransactionSubmissionDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveProductVersionNumber", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveProductVersionNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveProductVersionNumberIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        string RetrieveProductVersionNumber();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveProductVersionNumber", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveProductVersionNumberResponse")]
        System.Threading.Tasks.Task<string> RetrieveProductVersionNumberAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartInstallUpdate", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartInstallUpdateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartInstallUpdateIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void StartInstallUpdate(string id, Velletix.Integration.VelletixService.InstallUpdateDetails installUpdateDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartInstallUpdate", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartInstallUpdateResponse")]
        System.Threading.Tasks.Task StartInstallUpdateAsync(string id, Velletix.Integration.VelletixService.InstallUpdateDetails installUpdateDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDepartmentCashbackRanges", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDepartmentCashbackRangesResponse")]
        Velletix.Integration.VelletixService.DepartmentCashbackRange[] RetrieveDepartmentCashbackRanges();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDepartmentCashbackRanges", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDepartmentCashbackRangesResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.DepartmentCashbackRange[]> RetrieveDepartmentCashbackRangesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveAllowedAuthorizationTypes", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveAllowedAuthorizationTypesResponse")]
        int[] RetrieveAllowedAuthorizationTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveAllowedAuthorizationTypes", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveAllowedAuthorizationTypesResponse")]
        System.Threading.Tasks.Task<int[]> RetrieveAllowedAuthorizationTypesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveAllowedCardholderEngagementMethods", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveAllowedCardholderEngagementMethodsResponse")]
        int[] RetrieveAllowedCardholderEngagementMethods();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveAllowedCardholderEngagementMethods", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveAllowedCardholderEngagementMethodsResponse")]
        System.Threading.Tasks.Task<int[]> RetrieveAllowedCardholderEngagementMethodsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDepartments", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDepartmentsResponse")]
        Velletix.Integration.VelletixService.Department[] RetrieveDepartments();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDepartments", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveDepartmentsResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.Department[]> RetrieveDepartmentsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveReportManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveReportManagersResponse")]
        Velletix.Integration.VelletixService.ReportManager[] RetrieveReportManagers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveReportManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveReportManagersResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.ReportManager[]> RetrieveReportManagersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveReportManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveReportManagerResponse")]
        Velletix.Integration.VelletixService.ReportManager RetrieveReportManager(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveReportManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveReportManagerResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.ReportManager> RetrieveReportManagerAsync(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartGenerateReport", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartGenerateReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartGenerateReportIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void StartGenerateReport(string id, Velletix.Integration.VelletixService.ReportDetails reportDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartGenerateReport", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/StartGenerateReportResponse")]
        System.Threading.Tasks.Task StartGenerateReportAsync(string id, Velletix.Integration.VelletixService.ReportDetails reportDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePrognosticManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePrognosticManagersResponse")]
        Velletix.Integration.VelletixService.PrognosticManager[] RetrievePrognosticManagers();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePrognosticManagers", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePrognosticManagersResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.PrognosticManager[]> RetrievePrognosticManagersAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePrognosticManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePrognosticManagerResponse")]
        Velletix.Integration.VelletixService.PrognosticManager RetrievePrognosticManager(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePrognosticManager", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrievePrognosticManagerResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.PrognosticManager> RetrievePrognosticManagerAsync(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeProductInstallation", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeProductInstallationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeProductInstallationIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeProductInstallation(bool installationTriggered);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeProductInstallation", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeProductInstallationResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadeProductInstallationAsync(bool installationTriggered);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RequestTokenPayment", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RequestTokenPaymentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RequestTokenPaymentIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void RequestTokenPayment(string id, Velletix.Integration.VelletixService.RequestTokenPaymentDetails requestTokenPaymentDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RequestTokenPayment", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RequestTokenPaymentResponse")]
        System.Threading.Tasks.Task RequestTokenPaymentAsync(string id, Velletix.Integration.VelletixService.RequestTokenPaymentDetails requestTokenPaymentDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVendResult", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVendResultResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVendResultIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeVendResult(Velletix.Integration.VelletixService.VendResultDetails vendResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVendResult", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeVendResultResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadeVendResultAsync(Velletix.Integration.VelletixService.VendResultDetails vendResult);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeExtendTimeout", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeExtendTimeoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeExtendTimeoutIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadeExtendTimeout();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeExtendTimeout", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeExtendTimeoutResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadeExtendTimeoutAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveUtilityStatus", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveUtilityStatusResponse")]
        Velletix.Integration.VelletixService.UtilityManagerStatusDetails RetrieveUtilityStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveUtilityStatus", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/RetrieveUtilityStatusResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.UtilityManagerStatusDetails> RetrieveUtilityStatusAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CardCaptureRequest", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CardCaptureRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CardCaptureRequestIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void CardCaptureRequest(Velletix.Integration.VelletixService.CardCaptureDetails cardCaptureRequestDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CardCaptureRequest", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CardCaptureRequestResponse")]
        System.Threading.Tasks.Task CardCaptureRequestAsync(Velletix.Integration.VelletixService.CardCaptureDetails cardCaptureRequestDetails);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CancelCardCaptureRequest", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CancelCardCaptureRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CancelCardCaptureRequestIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void CancelCardCaptureRequest(string cardCaptureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CancelCardCaptureRequest", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CancelCardCaptureRequestResponse")]
        System.Threading.Tasks.Task CancelCardCaptureRequestAsync(string cardCaptureId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CheckForUpdates", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CheckForUpdatesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CheckForUpdatesIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void CheckForUpdates();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CheckForUpdates", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/CheckForUpdatesResponse")]
        System.Threading.Tasks.Task CheckForUpdatesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadePrintingComplete", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadePrintingCompleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadePrintingCompleteIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        void ProcessingDecisionMadePrintingComplete();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadePrintingComplete", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadePrintingCompleteResponse")]
        System.Threading.Tasks.Task ProcessingDecisionMadePrintingCompleteAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/printRequest", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/printRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Velletix.Integration.VelletixService.IntegrationRequestDataValidationError), Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/printRequestIntegrationRequestDataValidationErrorFault", Name="IntegrationRequestDataValidationError")]
        Velletix.Integration.VelletixService.PrintResponse printRequest([System.ServiceModel.MessageParameterAttribute(Name="printRequest")] Velletix.Integration.VelletixService.PrintRequest printRequest1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/printRequest", ReplyAction="http://velletix.example/axept/terminal/integration/IStandardIntegrationService/printRequestResponse")]
        System.Threading.Tasks.Task<Velletix.Integration.VelletixService.PrintResponse> printRequestAsync(Velletix.Integration.VelletixService.PrintRequest printRequest);
    }
}
