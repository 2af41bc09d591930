using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Diagnostics;

namespace Velletix.Integration.VelletixService
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class StandardIntegrationServiceClient : ClientBase<IStandardIntegrationService>, IStandardIntegrationService
    {
        public StandardIntegrationServiceClient()
        {
        }

        public StandardIntegrationServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public StandardIntegrationServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public StandardIntegrationServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public StandardIntegrationServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public int RetrieveStatus()
        {
            return Channel.RetrieveStatus();
        }

        public Task<int> RetrieveStatusAsync()
        {
            return Channel.RetrieveStatusAsync();
        }

        public TransactionManager[] RetrieveTransactionManagers()
        {
            return Channel.RetrieveTransactionManagers();
        }

        public Task<TransactionManager[]> RetrieveTransactionManagersAsync()
        {
            return Channel.RetrieveTransactionManagersAsync();
        }

        public TransactionManager RetrieveTransactionManager(string id)
        {
            return Channel.RetrieveTransactionManager(id);
        }

        public Task<TransactionManager> RetrieveTransactionManagerAsync(string id)
        {
            return Channel.RetrieveTransactionManagerAsync(id);
        }

        public TransactionManagerStatusDetails RetrieveTransactionManagerStatus(string transactionManagerId)
        {
            return Channel.RetrieveTransactionManagerStatus(transactionManagerId);
        }

        public Task<TransactionManagerStatusDetails> RetrieveTransactionManagerStatusAsync(string transactionManagerId)
        {
            return Channel.RetrieveTransactionManagerStatusAsync(transactionManagerId);
        }

        public CardholderPaymentDeviceManager[] RetrieveCardholderPaymentDeviceManagers()
        {
            return Channel.RetrieveCardholderPaymentDeviceManagers();
        }

        public Task<CardholderPaymentDeviceManager[]> RetrieveCardholderPaymentDeviceManagersAsync()
        {
            return Channel.RetrieveCardholderPaymentDeviceManagersAsync();
        }

        public CardholderPaymentDeviceManager RetrieveCardholderPaymentDeviceManager(string id)
        {
            return Channel.RetrieveCardholderPaymentDeviceManager(id);
        }

        public Task<CardholderPaymentDeviceManager> RetrieveCardholderPaymentDeviceManagerAsync(string id)
        {
            return Channel.RetrieveCardholderPaymentDeviceManagerAsync(id);
        }

        public CardholderPaymentDevice RetrieveCardholderPaymentDevice(string cardholderPaymentDeviceManagerId, string id)
        {
            return Channel.RetrieveCardholderPaymentDevice(cardholderPaymentDeviceManagerId, id);
        }

        public Task<CardholderPaymentDevice> RetrieveCardholderPaymentDeviceAsync(string cardholderPaymentDeviceManagerId, string id)
        {
            return Channel.RetrieveCardholderPaymentDeviceAsync(cardholderPaymentDeviceManagerId, id);
        }

        public CardholderPaymentDevice[] RetrieveCardholderPaymentDevices(string cardholderPaymentDeviceManagerId)
        {
            return Channel.RetrieveCardholderPaymentDevices(cardholderPaymentDeviceManagerId);
        }

        public Task<CardholderPaymentDevice[]> RetrieveCardholderPaymentDevicesAsync(string cardholderPaymentDeviceManagerId)
        {
            return Channel.RetrieveCardholderPaymentDevicesAsync(cardholderPaymentDeviceManagerId);
        }

        public void PerformLogOn(LogOnDetails logOnDetails)
        {
            Channel.PerformLogOn(logOnDetails);
        }

        public Task PerformLogOnAsync(LogOnDetails logOnDetails)
        {
            return Channel.PerformLogOnAsync(logOnDetails);
        }

        public void PerformLogOff()
        {
            Channel.PerformLogOff();
        }

        public Task PerformLogOffAsync()
        {
            return Channel.PerformLogOffAsync();
        }

        public Guid StartTransaction(TransactionDetails transactionDetails)
        {
            return Channel.StartTransaction(transactionDetails);
        }

        public Task<Guid> StartTransactionAsync(TransactionDetails transactionDetails)
        {
            return Channel.StartTransactionAsync(transactionDetails);
        }

        public void CancelTransaction(string id, CancelTransactionDetails cancelTransactionDetails)
        {
            Channel.CancelTransaction(id, cancelTransactionDetails);
        }

        public Task CancelTransactionAsync(string id, CancelTransactionDetails cancelTransactionDetails)
        {
            return Channel.CancelTransactionAsync(id, cancelTransactionDetails);
        }

        public void ProcessingDecisionMadeAcquirerId(int acquirerId)
        {
            Channel.ProcessingDecisionMadeAcquirerId(acquirerId);
        }

        public Task ProcessingDecisionMadeAcquirerIdAsync(int acquirerId)
        {
            return Channel.ProcessingDecisionMadeAcquirerIdAsync(acquirerId);
        }

        public void ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerified(bool retry)
        {
            Channel.ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerified(retry);
        }

        public Task ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerifiedAsync(bool retry)
        {
            return Channel.ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerifiedAsync(retry);
        }

        public void ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailability()
        {
            Channel.ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailability();
        }

        public Task ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailabilityAsync()
        {
            return Channel.ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailabilityAsync();
        }

        public void ProcessingDecisionMadeVerifyManagedServiceConnectivity()
        {
            Channel.ProcessingDecisionMadeVerifyManagedServiceConnectivity();
        }

        public Task ProcessingDecisionMadeVerifyManagedServiceConnectivityAsync()
        {
            return Channel.ProcessingDecisionMadeVerifyManagedServiceConnectivityAsync();
        }

        public void ProcessingDecisionMadeCardholderSignatureVerification(bool signatureValid)
        {
            Channel.ProcessingDecisionMadeCardholderSignatureVerification(signatureValid);
        }

        public Task ProcessingDecisionMadeCardholderSignatureVerificationAsync(bool signatureValid)
        {
            return Channel.ProcessingDecisionMadeCardholderSignatureVerificationAsync(signatureValid);
        }

        public void ProcessingDecisionMadeAddressVerificationResultVerification(bool resultAccepted)
        {
            Channel.ProcessingDecisionMadeAddressVerificationResultVerification(resultAccepted);
        }

        public Task ProcessingDecisionMadeAddressVerificationResultVerificationAsync(bool resultAccepted)
        {
            return Channel.ProcessingDecisionMadeAddressVerificationResultVerificationAsync(resultAccepted);
        }

        public void ProcessingDecisionMadeBypassPersonalIdentificationNumberEntry()
        {
            Channel.ProcessingDecisionMadeBypassPersonalIdentificationNumberEntry();
        }

        public Task ProcessingDecisionMadeBypassPersonalIdentificationNumberEntryAsync()
        {
            return Channel.ProcessingDecisionMadeBypassPersonalIdentificationNumberEntryAsync();
        }

        public void ProcessingDecisionMadeVoiceReferral(VoiceReferralDetails voiceReferralDetails)
        {
            Channel.ProcessingDecisionMadeVoiceReferral(voiceReferralDetails);
        }

        public Task ProcessingDecisionMadeVoiceReferralAsync(VoiceReferralDetails voiceReferralDetails)
        {
            return Channel.ProcessingDecisionMadeVoiceReferralAsync(voiceReferralDetails);
        }

        public void ProcessingDecisionMadePaymentResultConfirmation(bool resultAccepted)
        {
            Channel.ProcessingDecisionMadePaymentResultConfirmation(resultAccepted);
        }

        public Task ProcessingDecisionMadePaymentResultConfirmationAsync(bool resultAccepted)
        {
            return Channel.ProcessingDecisionMadePaymentResultConfirmationAsync(resultAccepted);
        }

        public string StartPayment(string id, PaymentDetails paymentDetails)
        {
            return Channel.StartPayment(id, paymentDetails);
        }

        public Task<string> StartPaymentAsync(string id, PaymentDetails paymentDetails)
        {
            return Channel.StartPaymentAsync(id, paymentDetails);
        }

        public Transaction RetrieveTransaction(string id)
        {
            return Channel.RetrieveTransaction(id);
        }

        public Task<Transaction> RetrieveTransactionAsync(string id)
        {
            return Channel.RetrieveTransactionAsync(id);
        }

        public Payment[] RetrievePayments(string transactionId)
        {
            return Channel.RetrievePayments(transactionId);
        }

        public Task<Payment[]> RetrievePaymentsAsync(string transactionId)
        {
            return Channel.RetrievePaymentsAsync(transactionId);
        }

        public Payment RetrievePayment(string transactionId, string id)
        {
            return Channel.RetrievePayment(transactionId, id);
        }

        public Task<Payment> RetrievePaymentAsync(string transactionId, string id)
        {
            return Channel.RetrievePaymentAsync(transactionId, id);
        }

        public Transaction RetrieveTransactionManagerTransaction(string transactionManagerId, string id)
        {
            return Channel.RetrieveTransactionManagerTransaction(transactionManagerId, id);
        }

        public Task<Transaction> RetrieveTransactionManagerTransactionAsync(string transactionManagerId, string id)
        {
            return Channel.RetrieveTransactionManagerTransactionAsync(transactionManagerId, id);
        }

        public Payment[] RetrieveTransactionManagerPayments(string transactionManagerId, string transactionId)
        {
            return Channel.RetrieveTransactionManagerPayments(transactionManagerId, transactionId);
        }

        public Task<Payment[]> RetrieveTransactionManagerPaymentsAsync(string transactionManagerId, string transactionId)
        {
            return Channel.RetrieveTransactionManagerPaymentsAsync(transactionManagerId, transactionId);
        }

        public Payment RetrieveTransactionManagerPayment(string transactionManagerId, string transactionId, string id)
        {
            return Channel.RetrieveTransactionManagerPayment(transactionManagerId, transactionId, id);
        }

        public Task<Payment> RetrieveTransactionManagerPaymentAsync(string transactionManagerId, string transactionId, string id)
        {
            return Channel.RetrieveTransactionManagerPaymentAsync(transactionManagerId, transactionId, id);
        }

        public Currency[] RetrieveCurrencies()
        {
            return Channel.RetrieveCurrencies();
        }

        public Task<Currency[]> RetrieveCurrenciesAsync()
        {
            return Channel.RetrieveCurrenciesAsync();
        }

        public int RetrieveRemainingLoggedOnIdleCount()
        {
            return Channel.RetrieveRemainingLoggedOnIdleCount();
        }

        public Task<int> RetrieveRemainingLoggedOnIdleCountAsync()
        {
            return Channel.RetrieveRemainingLoggedOnIdleCountAsync();
        }

        public void ProcessingDecisionMadeCardholderElectronicReceiptDecision(ElectronicReceiptDetails electronicReceiptDetails)
        {
            Channel.ProcessingDecisionMadeCardholderElectronicReceiptDecision(electronicReceiptDetails);
        }

        public Task ProcessingDecisionMadeCardholderElectronicReceiptDecisionAsync(ElectronicReceiptDetails electronicReceiptDetails)
        {
            return Channel.ProcessingDecisionMadeCardholderElectronicReceiptDecisionAsync(electronicReceiptDetails);
        }

        public UpdateManager[] RetrieveUpdateManagers()
        {
            return Channel.RetrieveUpdateManagers();
        }

        public Task<UpdateManager[]> RetrieveUpdateManagersAsync()
        {
            return Channel.RetrieveUpdateManagersAsync();
        }

        public UpdateManager RetrieveUpdateManager(string id)
        {
            return Channel.RetrieveUpdateManager(id);
        }

        public Task<UpdateManager> RetrieveUpdateManagerAsync(string id)
        {
            return Channel.RetrieveUpdateManagerAsync(id);
        }

        public DownloadManager RetrieveDownloadManager(string updateManagerId, string id)
        {
            return Channel.RetrieveDownloadManager(updateManagerId, id);
        }

        public Task<DownloadManager> RetrieveDownloadManagerAsync(string updateManagerId, string id)
        {
            return Channel.RetrieveDownloadManagerAsync(updateManagerId, id);
        }

        public DownloadManager[] RetrieveDownloadManagers(string updateManagerId)
        {
            return Channel.RetrieveDownloadManagers(updateManagerId);
        }

        public Task<DownloadManager[]> RetrieveDownloadManagersAsync(string updateManagerId)
        {
            return Channel.RetrieveDownloadManagersAsync(updateManagerId);
        }

        public TransactionStorageManager[] RetrieveTransactionStorageManagers()
        {
            return Channel.RetrieveTransactionStorageManagers();
        }

        public Task<TransactionStorageManager[]> RetrieveTransactionStorageManagersAsync()
        {
            return Channel.RetrieveTransactionStorageManagersAsync();
        }

        public TransactionStorageManager RetrieveTransactionStorageManager(string id)
        {
            return Channel.RetrieveTransactionStorageManager(id);
        }

        public Task<TransactionStorageManager> RetrieveTransactionStorageManagerAsync(string id)
        {
            return Channel.RetrieveTransactionStorageManagerAsync(id);
        }

        public void StartUploadLogData(LogUploadDetails logUploadDetails)
        {
            Channel.StartUploadLogData(logUploadDetails);
        }

        public Task StartUploadLogDataAsync(LogUploadDetails logUploadDetails)
        {
            return Channel.StartUploadLogDataAsync(logUploadDetails);
        }

        public LogUploadManager[] RetrieveLogUploadManagers()
        {
            return Channel.RetrieveLogUploadManagers();
        }

        public Task<LogUploadManager[]> RetrieveLogUploadManagersAsync()
        {
            return Channel.RetrieveLogUploadManagersAsync();
        }

        public LogUploadManager RetrieveLogUploadManager(string id)
        {
            return Channel.RetrieveLogUploadManager(id);
        }

        public Task<LogUploadManager> RetrieveLogUploadManagerAsync(string id)
        {
            return Channel.RetrieveLogUploadManagerAsync(id);
        }

        public void StartStoredTransactionSubmission(StoredTransactionSubmissionDetails storedTransactionSubmissionDetails)
        {
            Channel.StartStoredTransactionSubmission(storedTransactionSubmissionDetails);
        }

        public Task StartStoredTransactionSubmissionAsync(StoredTransactionSubmissionDetails storedTransactionSubmissionDetails)
        {
            return Channel.StartStoredTransactionSubmissionAsync(storedTransactionSubmissionDetails);
        }

        public string RetrieveProductVersionNumber()
        {
            return Channel.RetrieveProductVersionNumber();
        }

        public Task<string> RetrieveProductVersionNumberAsync()
        {
            return Channel.RetrieveProductVersionNumberAsync();
        }

        public void StartInstallUpdate(string id, InstallUpdateDetails installUpdateDetails)
        {
            Channel.StartInstallUpdate(id, installUpdateDetails);
        }

        public Task StartInstallUpdateAsync(string id, InstallUpdateDetails installUpdateDetails)
        {
            return Channel.StartInstallUpdateAsync(id, installUpdateDetails);
        }

        public DepartmentCashbackRange[] RetrieveDepartmentCashbackRanges()
        {
            return Channel.RetrieveDepartmentCashbackRanges();
        }

        public Task<DepartmentCashbackRange[]> RetrieveDepartmentCashbackRangesAsync()
        {
            return Channel.RetrieveDepartmentCashbackRangesAsync();
        }

        public int[] RetrieveAllowedAuthorizationTypes()
        {
            return Channel.RetrieveAllowedAuthorizationTypes();
        }

        public Task<int[]> RetrieveAllowedAuthorizationTypesAsync()
        {
            return Channel.RetrieveAllowedAuthorizationTypesAsync();
        }

        public int[] RetrieveAllowedCardholderEngagementMethods()
        {
            return Channel.RetrieveAllowedCardholderEngagementMethods();
        }

        public Task<int[]> RetrieveAllowedCardholderEngagementMethodsAsync()
        {
            return Channel.RetrieveAllowedCardholderEngagementMethodsAsync();
        }

        public Department[] RetrieveDepartments()
        {
            return Channel.RetrieveDepartments();
        }

        public Task<Department[]> RetrieveDepartmentsAsync()
        {
            return Channel.RetrieveDepartmentsAsync();
        }

        public ReportManager[] RetrieveReportManagers()
        {
            return Channel.RetrieveReportManagers();
        }

        public Task<ReportManager[]> RetrieveReportManagersAsync()
        {
            return Channel.RetrieveReportManagersAsync();
        }

        public ReportManager RetrieveReportManager(string id)
        {
            return Channel.RetrieveReportManager(id);
        }

        public Task<ReportManager> RetrieveReportManagerAsync(string id)
        {
            return Channel.RetrieveReportManagerAsync(id);
        }

        public void StartGenerateReport(string id, ReportDetails reportDetails)
        {
            Channel.StartGenerateReport(id, reportDetails);
        }

        public Task StartGenerateReportAsync(string id, ReportDetails reportDetails)
        {
            return Channel.StartGenerateReportAsync(id, reportDetails);
        }

        public PrognosticManager[] RetrievePrognosticManagers()
        {
            return Channel.RetrievePrognosticManagers();
        }

        public Task<PrognosticManager[]> RetrievePrognosticManagersAsync()
        {
            return Channel.RetrievePrognosticManagersAsync();
        }

        public PrognosticManager RetrievePrognosticManager(string id)
        {
            return Channel.RetrievePrognosticManager(id);
        }

        public Task<PrognosticManager> RetrievePrognosticManagerAsync(string id)
        {
            return Channel.RetrievePrognosticManagerAsync(id);
        }

        public void ProcessingDecisionMadeProductInstallation(bool installationTriggered)
        {
            Channel.ProcessingDecisionMadeProductInstallation(installationTriggered);
        }

        public Task ProcessingDecisionMadeProductInstallationAsync(bool installationTriggered)
        {
            return Channel.ProcessingDecisionMadeProductInstallationAsync(installationTriggered);
        }

        public void RequestTokenPayment(string id, RequestTokenPaymentDetails requestTokenPaymentDetails)
        {
            Channel.RequestTokenPayment(id, requestTokenPaymentDetails);
        }

        public Task RequestTokenPaymentAsync(string id, RequestTokenPaymentDetails requestTokenPaymentDetails)
        {
            return Channel.RequestTokenPaymentAsync(id, requestTokenPaymentDetails);
        }

        public void ProcessingDecisionMadeVendResult(VendResultDetails vendResult)
        {
            Channel.ProcessingDecisionMadeVendResult(vendResult);
        }

        public Task ProcessingDecisionMadeVendResultAsync(VendResultDetails vendResult)
        {
            return Channel.ProcessingDecisionMadeVendResultAsync(vendResult);
        }

        public void ProcessingDecisionMadeExtendTimeout()
        {
            Channel.ProcessingDecisionMadeExtendTimeout();
        }

        public Task ProcessingDecisionMadeExtendTimeoutAsync()
        {
            return Channel.ProcessingDecisionMadeExtendTimeoutAsync();
        }

        public UtilityManagerStatusDetails RetrieveUtilityStatus()
        {
            return Channel.RetrieveUtilityStatus();
        }

        public Task<UtilityManagerStatusDetails> RetrieveUtilityStatusAsync()
        {
            return Channel.RetrieveUtilityStatusAsync();
        }

        public void CardCaptureRequest(CardCaptureDetails cardCaptureRequestDetails)
        {
            Channel.CardCaptureRequest(cardCaptureRequestDetails);
        }

        public Task CardCaptureRequestAsync(CardCaptureDetails cardCaptureRequestDetails)
        {
            return Channel.CardCaptureRequestAsync(cardCaptureRequestDetails);
        }

        public void CancelCardCaptureRequest(string cardCaptureId)
        {
            Channel.CancelCardCaptureRequest(cardCaptureId);
        }

        public Task CancelCardCaptureRequestAsync(string cardCaptureId)
        {
            return Channel.CancelCardCaptureRequestAsync(cardCaptureId);
        }

        public void CheckForUpdates()
        {
            Channel.CheckForUpdates();
        }

        public Task CheckForUpdatesAsync()
        {
            return Channel.CheckForUpdatesAsync();
        }

        public void ProcessingDecisionMadePrintingComplete()
        {
            Channel.ProcessingDecisionMadePrintingComplete();
        }

        public Task ProcessingDecisionMadePrintingCompleteAsync()
        {
            return Channel.ProcessingDecisionMadePrintingCompleteAsync();
        }

        public PrintResponse printRequest(PrintRequest printRequest1)
        {
            return Channel.printRequest(printRequest1);
        }

        public Task<PrintResponse> printRequestAsync(PrintRequest printRequest)
        {
            return Channel.printRequestAsync(printRequest);
        }
    }
}
