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

        /// <summary>
        /// Each asynchronous call runs its synchronous operation as a task (Mono does not dispatch
        /// Task-returning operations), one at a time: Mono's client is not safe for calls from
        /// several threads at once.
        /// </summary>
        private readonly object _channelLock = new object();

        private Task Run(Action call) => Task.Run(() => { lock (_channelLock) call(); });

        private Task<T> Run<T>(Func<T> call) => Task.Run(() => { lock (_channelLock) return call(); });

        public int RetrieveStatus()
        {
            return Channel.RetrieveStatus();
        }

        public Task<int> RetrieveStatusAsync()
        {
            return Run(() => Channel.RetrieveStatus());
        }

        public TransactionManager[] RetrieveTransactionManagers()
        {
            return Channel.RetrieveTransactionManagers();
        }

        public Task<TransactionManager[]> RetrieveTransactionManagersAsync()
        {
            return Run(() => Channel.RetrieveTransactionManagers());
        }

        public TransactionManager RetrieveTransactionManager(string id)
        {
            return Channel.RetrieveTransactionManager(id);
        }

        public Task<TransactionManager> RetrieveTransactionManagerAsync(string id)
        {
            return Run(() => Channel.RetrieveTransactionManager(id));
        }

        public TransactionManagerStatusDetails RetrieveTransactionManagerStatus(string transactionManagerId)
        {
            return Channel.RetrieveTransactionManagerStatus(transactionManagerId);
        }

        public Task<TransactionManagerStatusDetails> RetrieveTransactionManagerStatusAsync(string transactionManagerId)
        {
            return Run(() => Channel.RetrieveTransactionManagerStatus(transactionManagerId));
        }

        public CardholderPaymentDeviceManager[] RetrieveCardholderPaymentDeviceManagers()
        {
            return Channel.RetrieveCardholderPaymentDeviceManagers();
        }

        public Task<CardholderPaymentDeviceManager[]> RetrieveCardholderPaymentDeviceManagersAsync()
        {
            return Run(() => Channel.RetrieveCardholderPaymentDeviceManagers());
        }

        public CardholderPaymentDeviceManager RetrieveCardholderPaymentDeviceManager(string id)
        {
            return Channel.RetrieveCardholderPaymentDeviceManager(id);
        }

        public Task<CardholderPaymentDeviceManager> RetrieveCardholderPaymentDeviceManagerAsync(string id)
        {
            return Run(() => Channel.RetrieveCardholderPaymentDeviceManager(id));
        }

        public CardholderPaymentDevice RetrieveCardholderPaymentDevice(string cardholderPaymentDeviceManagerId, string id)
        {
            return Channel.RetrieveCardholderPaymentDevice(cardholderPaymentDeviceManagerId, id);
        }

        public Task<CardholderPaymentDevice> RetrieveCardholderPaymentDeviceAsync(string cardholderPaymentDeviceManagerId, string id)
        {
            return Run(() => Channel.RetrieveCardholderPaymentDevice(cardholderPaymentDeviceManagerId, id));
        }

        public CardholderPaymentDevice[] RetrieveCardholderPaymentDevices(string cardholderPaymentDeviceManagerId)
        {
            return Channel.RetrieveCardholderPaymentDevices(cardholderPaymentDeviceManagerId);
        }

        public Task<CardholderPaymentDevice[]> RetrieveCardholderPaymentDevicesAsync(string cardholderPaymentDeviceManagerId)
        {
            return Run(() => Channel.RetrieveCardholderPaymentDevices(cardholderPaymentDeviceManagerId));
        }

        public void PerformLogOn(LogOnDetails logOnDetails)
        {
            Channel.PerformLogOn(logOnDetails);
        }

        public Task PerformLogOnAsync(LogOnDetails logOnDetails)
        {
            return Run(() => Channel.PerformLogOn(logOnDetails));
        }

        public void PerformLogOff()
        {
            Channel.PerformLogOff();
        }

        public Task PerformLogOffAsync()
        {
            return Run(() => Channel.PerformLogOff());
        }

        public Guid StartTransaction(TransactionDetails transactionDetails)
        {
            return Channel.StartTransaction(transactionDetails);
        }

        public Task<Guid> StartTransactionAsync(TransactionDetails transactionDetails)
        {
            return Run(() => Channel.StartTransaction(transactionDetails));
        }

        public void CancelTransaction(string id, CancelTransactionDetails cancelTransactionDetails)
        {
            Channel.CancelTransaction(id, cancelTransactionDetails);
        }

        public Task CancelTransactionAsync(string id, CancelTransactionDetails cancelTransactionDetails)
        {
            return Run(() => Channel.CancelTransaction(id, cancelTransactionDetails));
        }

        public void ProcessingDecisionMadeAcquirerId(int acquirerId)
        {
            Channel.ProcessingDecisionMadeAcquirerId(acquirerId);
        }

        public Task ProcessingDecisionMadeAcquirerIdAsync(int acquirerId)
        {
            return Run(() => Channel.ProcessingDecisionMadeAcquirerId(acquirerId));
        }

        public void ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerified(bool retry)
        {
            Channel.ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerified(retry);
        }

        public Task ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerifiedAsync(bool retry)
        {
            return Run(() => Channel.ProcessingDecisionMadeCardAcceptorConnectivityToCardholderPaymentDevicesVerified(retry));
        }

        public void ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailability()
        {
            Channel.ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailability();
        }

        public Task ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailabilityAsync()
        {
            return Run(() => Channel.ProcessingDecisionMadeVerifyTransactionSummaryStorageAvailability());
        }

        public void ProcessingDecisionMadeVerifyManagedServiceConnectivity()
        {
            Channel.ProcessingDecisionMadeVerifyManagedServiceConnectivity();
        }

        public Task ProcessingDecisionMadeVerifyManagedServiceConnectivityAsync()
        {
            return Run(() => Channel.ProcessingDecisionMadeVerifyManagedServiceConnectivity());
        }

        public void ProcessingDecisionMadeCardholderSignatureVerification(bool signatureValid)
        {
            Channel.ProcessingDecisionMadeCardholderSignatureVerification(signatureValid);
        }

        public Task ProcessingDecisionMadeCardholderSignatureVerificationAsync(bool signatureValid)
        {
            return Run(() => Channel.ProcessingDecisionMadeCardholderSignatureVerification(signatureValid));
        }

        public void ProcessingDecisionMadeAddressVerificationResultVerification(bool resultAccepted)
        {
            Channel.ProcessingDecisionMadeAddressVerificationResultVerification(resultAccepted);
        }

        public Task ProcessingDecisionMadeAddressVerificationResultVerificationAsync(bool resultAccepted)
        {
            return Run(() => Channel.ProcessingDecisionMadeAddressVerificationResultVerification(resultAccepted));
        }

        public void ProcessingDecisionMadeBypassPersonalIdentificationNumberEntry()
        {
            Channel.ProcessingDecisionMadeBypassPersonalIdentificationNumberEntry();
        }

        public Task ProcessingDecisionMadeBypassPersonalIdentificationNumberEntryAsync()
        {
            return Run(() => Channel.ProcessingDecisionMadeBypassPersonalIdentificationNumberEntry());
        }

        public void ProcessingDecisionMadeVoiceReferral(VoiceReferralDetails voiceReferralDetails)
        {
            Channel.ProcessingDecisionMadeVoiceReferral(voiceReferralDetails);
        }

        public Task ProcessingDecisionMadeVoiceReferralAsync(VoiceReferralDetails voiceReferralDetails)
        {
            return Run(() => Channel.ProcessingDecisionMadeVoiceReferral(voiceReferralDetails));
        }

        public void ProcessingDecisionMadePaymentResultConfirmation(bool resultAccepted)
        {
            Channel.ProcessingDecisionMadePaymentResultConfirmation(resultAccepted);
        }

        public Task ProcessingDecisionMadePaymentResultConfirmationAsync(bool resultAccepted)
        {
            return Run(() => Channel.ProcessingDecisionMadePaymentResultConfirmation(resultAccepted));
        }

        public string StartPayment(string id, PaymentDetails paymentDetails)
        {
            return Channel.StartPayment(id, paymentDetails);
        }

        public Task<string> StartPaymentAsync(string id, PaymentDetails paymentDetails)
        {
            return Run(() => Channel.StartPayment(id, paymentDetails));
        }

        public Transaction RetrieveTransaction(string id)
        {
            return Channel.RetrieveTransaction(id);
        }

        public Task<Transaction> RetrieveTransactionAsync(string id)
        {
            return Run(() => Channel.RetrieveTransaction(id));
        }

        public Payment[] RetrievePayments(string transactionId)
        {
            return Channel.RetrievePayments(transactionId);
        }

        public Task<Payment[]> RetrievePaymentsAsync(string transactionId)
        {
            return Run(() => Channel.RetrievePayments(transactionId));
        }

        public Payment RetrievePayment(string transactionId, string id)
        {
            return Channel.RetrievePayment(transactionId, id);
        }

        public Task<Payment> RetrievePaymentAsync(string transactionId, string id)
        {
            return Run(() => Channel.RetrievePayment(transactionId, id));
        }

        public Transaction RetrieveTransactionManagerTransaction(string transactionManagerId, string id)
        {
            return Channel.RetrieveTransactionManagerTransaction(transactionManagerId, id);
        }

        public Task<Transaction> RetrieveTransactionManagerTransactionAsync(string transactionManagerId, string id)
        {
            return Run(() => Channel.RetrieveTransactionManagerTransaction(transactionManagerId, id));
        }

        public Payment[] RetrieveTransactionManagerPayments(string transactionManagerId, string transactionId)
        {
            return Channel.RetrieveTransactionManagerPayments(transactionManagerId, transactionId);
        }

        public Task<Payment[]> RetrieveTransactionManagerPaymentsAsync(string transactionManagerId, string transactionId)
        {
            return Run(() => Channel.RetrieveTransactionManagerPayments(transactionManagerId, transactionId));
        }

        public Payment RetrieveTransactionManagerPayment(string transactionManagerId, string transactionId, string id)
        {
            return Channel.RetrieveTransactionManagerPayment(transactionManagerId, transactionId, id);
        }

        public Task<Payment> RetrieveTransactionManagerPaymentAsync(string transactionManagerId, string transactionId, string id)
        {
            return Run(() => Channel.RetrieveTransactionManagerPayment(transactionManagerId, transactionId, id));
        }

        public Currency[] RetrieveCurrencies()
        {
            return Channel.RetrieveCurrencies();
        }

        public Task<Currency[]> RetrieveCurrenciesAsync()
        {
            return Run(() => Channel.RetrieveCurrencies());
        }

        public int RetrieveRemainingLoggedOnIdleCount()
        {
            return Channel.RetrieveRemainingLoggedOnIdleCount();
        }

        public Task<int> RetrieveRemainingLoggedOnIdleCountAsync()
        {
            return Run(() => Channel.RetrieveRemainingLoggedOnIdleCount());
        }

        public void ProcessingDecisionMadeCardholderElectronicReceiptDecision(ElectronicReceiptDetails electronicReceiptDetails)
        {
            Channel.ProcessingDecisionMadeCardholderElectronicReceiptDecision(electronicReceiptDetails);
        }

        public Task ProcessingDecisionMadeCardholderElectronicReceiptDecisionAsync(ElectronicReceiptDetails electronicReceiptDetails)
        {
            return Run(() => Channel.ProcessingDecisionMadeCardholderElectronicReceiptDecision(electronicReceiptDetails));
        }

        public UpdateManager[] RetrieveUpdateManagers()
        {
            return Channel.RetrieveUpdateManagers();
        }

        public Task<UpdateManager[]> RetrieveUpdateManagersAsync()
        {
            return Run(() => Channel.RetrieveUpdateManagers());
        }

        public UpdateManager RetrieveUpdateManager(string id)
        {
            return Channel.RetrieveUpdateManager(id);
        }

        public Task<UpdateManager> RetrieveUpdateManagerAsync(string id)
        {
            return Run(() => Channel.RetrieveUpdateManager(id));
        }

        public DownloadManager RetrieveDownloadManager(string updateManagerId, string id)
        {
            return Channel.RetrieveDownloadManager(updateManagerId, id);
        }

        public Task<DownloadManager> RetrieveDownloadManagerAsync(string updateManagerId, string id)
        {
            return Run(() => Channel.RetrieveDownloadManager(updateManagerId, id));
        }

        public DownloadManager[] RetrieveDownloadManagers(string updateManagerId)
        {
            return Channel.RetrieveDownloadManagers(updateManagerId);
        }

        public Task<DownloadManager[]> RetrieveDownloadManagersAsync(string updateManagerId)
        {
            return Run(() => Channel.RetrieveDownloadManagers(updateManagerId));
        }

        public TransactionStorageManager[] RetrieveTransactionStorageManagers()
        {
            return Channel.RetrieveTransactionStorageManagers();
        }

        public Task<TransactionStorageManager[]> RetrieveTransactionStorageManagersAsync()
        {
            return Run(() => Channel.RetrieveTransactionStorageManagers());
        }

        public TransactionStorageManager RetrieveTransactionStorageManager(string id)
        {
            return Channel.RetrieveTransactionStorageManager(id);
        }

        public Task<TransactionStorageManager> RetrieveTransactionStorageManagerAsync(string id)
        {
            return Run(() => Channel.RetrieveTransactionStorageManager(id));
        }

        public void StartUploadLogData(LogUploadDetails logUploadDetails)
        {
            Channel.StartUploadLogData(logUploadDetails);
        }

        public Task StartUploadLogDataAsync(LogUploadDetails logUploadDetails)
        {
            return Run(() => Channel.StartUploadLogData(logUploadDetails));
        }

        public LogUploadManager[] RetrieveLogUploadManagers()
        {
            return Channel.RetrieveLogUploadManagers();
        }

        public Task<LogUploadManager[]> RetrieveLogUploadManagersAsync()
        {
            return Run(() => Channel.RetrieveLogUploadManagers());
        }

        public LogUploadManager RetrieveLogUploadManager(string id)
        {
            return Channel.RetrieveLogUploadManager(id);
        }

        public Task<LogUploadManager> RetrieveLogUploadManagerAsync(string id)
        {
            return Run(() => Channel.RetrieveLogUploadManager(id));
        }

        public void StartStoredTransactionSubmission(StoredTransactionSubmissionDetails storedTransactionSubmissionDetails)
        {
            Channel.StartStoredTransactionSubmission(storedTransactionSubmissionDetails);
        }

        public Task StartStoredTransactionSubmissionAsync(StoredTransactionSubmissionDetails storedTransactionSubmissionDetails)
        {
            return Run(() => Channel.StartStoredTransactionSubmission(storedTransactionSubmissionDetails));
        }

        public string RetrieveProductVersionNumber()
        {
            return Channel.RetrieveProductVersionNumber();
        }

        public Task<string> RetrieveProductVersionNumberAsync()
        {
            return Run(() => Channel.RetrieveProductVersionNumber());
        }

        public void StartInstallUpdate(string id, InstallUpdateDetails installUpdateDetails)
        {
            Channel.StartInstallUpdate(id, installUpdateDetails);
        }

        public Task StartInstallUpdateAsync(string id, InstallUpdateDetails installUpdateDetails)
        {
            return Run(() => Channel.StartInstallUpdate(id, installUpdateDetails));
        }

        public DepartmentCashbackRange[] RetrieveDepartmentCashbackRanges()
        {
            return Channel.RetrieveDepartmentCashbackRanges();
        }

        public Task<DepartmentCashbackRange[]> RetrieveDepartmentCashbackRangesAsync()
        {
            return Run(() => Channel.RetrieveDepartmentCashbackRanges());
        }

        public int[] RetrieveAllowedAuthorizationTypes()
        {
            return Channel.RetrieveAllowedAuthorizationTypes();
        }

        public Task<int[]> RetrieveAllowedAuthorizationTypesAsync()
        {
            return Run(() => Channel.RetrieveAllowedAuthorizationTypes());
        }

        public int[] RetrieveAllowedCardholderEngagementMethods()
        {
            return Channel.RetrieveAllowedCardholderEngagementMethods();
        }

        public Task<int[]> RetrieveAllowedCardholderEngagementMethodsAsync()
        {
            return Run(() => Channel.RetrieveAllowedCardholderEngagementMethods());
        }

        public Department[] RetrieveDepartments()
        {
            return Channel.RetrieveDepartments();
        }

        public Task<Department[]> RetrieveDepartmentsAsync()
        {
            return Run(() => Channel.RetrieveDepartments());
        }

        public ReportManager[] RetrieveReportManagers()
        {
            return Channel.RetrieveReportManagers();
        }

        public Task<ReportManager[]> RetrieveReportManagersAsync()
        {
            return Run(() => Channel.RetrieveReportManagers());
        }

        public ReportManager RetrieveReportManager(string id)
        {
            return Channel.RetrieveReportManager(id);
        }

        public Task<ReportManager> RetrieveReportManagerAsync(string id)
        {
            return Run(() => Channel.RetrieveReportManager(id));
        }

        public void StartGenerateReport(string id, ReportDetails reportDetails)
        {
            Channel.StartGenerateReport(id, reportDetails);
        }

        public Task StartGenerateReportAsync(string id, ReportDetails reportDetails)
        {
            return Run(() => Channel.StartGenerateReport(id, reportDetails));
        }

        public PrognosticManager[] RetrievePrognosticManagers()
        {
            return Channel.RetrievePrognosticManagers();
        }

        public Task<PrognosticManager[]> RetrievePrognosticManagersAsync()
        {
            return Run(() => Channel.RetrievePrognosticManagers());
        }

        public PrognosticManager RetrievePrognosticManager(string id)
        {
            return Channel.RetrievePrognosticManager(id);
        }

        public Task<PrognosticManager> RetrievePrognosticManagerAsync(string id)
        {
            return Run(() => Channel.RetrievePrognosticManager(id));
        }

        public void ProcessingDecisionMadeProductInstallation(bool installationTriggered)
        {
            Channel.ProcessingDecisionMadeProductInstallation(installationTriggered);
        }

        public Task ProcessingDecisionMadeProductInstallationAsync(bool installationTriggered)
        {
            return Run(() => Channel.ProcessingDecisionMadeProductInstallation(installationTriggered));
        }

        public void RequestTokenPayment(string id, RequestTokenPaymentDetails requestTokenPaymentDetails)
        {
            Channel.RequestTokenPayment(id, requestTokenPaymentDetails);
        }

        public Task RequestTokenPaymentAsync(string id, RequestTokenPaymentDetails requestTokenPaymentDetails)
        {
            return Run(() => Channel.RequestTokenPayment(id, requestTokenPaymentDetails));
        }

        public void ProcessingDecisionMadeVendResult(VendResultDetails vendResult)
        {
            Channel.ProcessingDecisionMadeVendResult(vendResult);
        }

        public Task ProcessingDecisionMadeVendResultAsync(VendResultDetails vendResult)
        {
            return Run(() => Channel.ProcessingDecisionMadeVendResult(vendResult));
        }

        public void ProcessingDecisionMadeExtendTimeout()
        {
            Channel.ProcessingDecisionMadeExtendTimeout();
        }

        public Task ProcessingDecisionMadeExtendTimeoutAsync()
        {
            return Run(() => Channel.ProcessingDecisionMadeExtendTimeout());
        }

        public UtilityManagerStatusDetails RetrieveUtilityStatus()
        {
            return Channel.RetrieveUtilityStatus();
        }

        public Task<UtilityManagerStatusDetails> RetrieveUtilityStatusAsync()
        {
            return Run(() => Channel.RetrieveUtilityStatus());
        }

        public void CardCaptureRequest(CardCaptureDetails cardCaptureRequestDetails)
        {
            Channel.CardCaptureRequest(cardCaptureRequestDetails);
        }

        public Task CardCaptureRequestAsync(CardCaptureDetails cardCaptureRequestDetails)
        {
            return Run(() => Channel.CardCaptureRequest(cardCaptureRequestDetails));
        }

        public void CancelCardCaptureRequest(string cardCaptureId)
        {
            Channel.CancelCardCaptureRequest(cardCaptureId);
        }

        public Task CancelCardCaptureRequestAsync(string cardCaptureId)
        {
            return Run(() => Channel.CancelCardCaptureRequest(cardCaptureId));
        }

        public void CheckForUpdates()
        {
            Channel.CheckForUpdates();
        }

        public Task CheckForUpdatesAsync()
        {
            return Run(() => Channel.CheckForUpdates());
        }

        public void ProcessingDecisionMadePrintingComplete()
        {
            Channel.ProcessingDecisionMadePrintingComplete();
        }

        public Task ProcessingDecisionMadePrintingCompleteAsync()
        {
            return Run(() => Channel.ProcessingDecisionMadePrintingComplete());
        }

        public PrintResponse printRequest(PrintRequest printRequest1)
        {
            return Channel.printRequest(printRequest1);
        }

        public Task<PrintResponse> printRequestAsync(PrintRequest printRequest)
        {
            return Run(() => Channel.printRequest(printRequest));
        }
    }
}
