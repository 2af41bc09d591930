/*
 * Registers a Velletix payment processor with the Front API and adds a service-menu button whose
 * actions upload logs, run updates, submit stored offline transactions and reprint the last
 * receipts. The plugin is also the callback object of a WCF duplex PublisherClient, so server
 * notifications arrive on the same instance that runs the menu. The log, update and
 * offline-submission actions put their IViewManager in the static _viewManager and clear it in a
 * finally block, and the callbacks update the progress bar through it. An update run blocks on
 * _waitHandler until the update-status callback sets it. Disposing the plugin closes an open
 * client and disposes everything collected in subscriptions.
 */
using System;
using System.Reactive.Disposables;
using Resto.Front.Api.Attributes;
using Resto.Front.Api.Data.Cheques;
using Resto.Front.Api.Exceptions;
using Resto.Front.Api.Extensions;
using Resto.Front.Api.Velletix.UI;
using Velletix.Integration;
using Velletix.Integration.Interfaces;
using Velletix.Integration.Services;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Resto.Front.Api.UI;
using Velletix.Integration.VelletixService;

namespace Resto.Front.Api.Velletix
{
    [PluginLicenseModuleId(21034018)]
    public class VelletixPlugin : IFrontPlugin, IPublisherCallback
    {
        private readonly IUploadLogService _logService;
        private readonly IUpdateService _updateService;
        private readonly ITransactionService _transactionService;

        /// <summary>
        /// Static and replaced by every SubscriberInit call, so it refers to the newest client.
        /// Update closes or aborts it when done, and Dispose closes it only if it is still open.
        /// </summary>
        public static PublisherClient _subscriber;
        private readonly CompositeDisposable subscriptions;
        private readonly VelletixPaymentProcessor paymentSystem;
        /// <summary>
        /// Static because the callbacks read it. It is non-null only while a menu action that set
        /// it is running; callbacks that use ?. skip their UI update otherwise.
        /// </summary>
        private static IViewManager _viewManager;
        private readonly SubscriberService _subscriberService;
        /// <summary>
        /// Starts unsignaled. Update resets it before starting and then blocks on it, and
        /// OnUpdateManagerChanged sets it.
        /// </summary>
        private ManualResetEvent _waitHandler = new ManualResetEvent(false);
        /// <summary>
        /// Upper bound for that wait. When it expires, Update throws a TimeoutException that states
        /// the minute count, e.g. "did not finish in 10 minutes".
        /// </summary>
        private static readonly TimeSpan UpdateTimeout = TimeSpan.FromMinutes(10);
        public VelletixPlugin()
        {
            #region SubscriberService
            // The client is created before registration, so it exists even when the constructor
            // returns early below.
            SubscriberInit();
            #endregion

            paymentSystem = VelletixServiceConfiguration.GetService<VelletixPaymentProcessor>();
            subscriptions = new CompositeDisposable();
            // Adding the processor here means disposing subscriptions also disposes it, even when
            // registration fails and the constructor returns.
            subscriptions.Add(paymentSystem);
            try
            {
                subscriptions.Add(PluginContext.Operations.RegisterPaymentSystem(paymentSystem, false));
            }
            catch (LicenseRestrictionException e)
            {
                PluginContext.Log.Warn(e.Message);
                // Returning here leaves the three services null and adds no menu button, so none
                // of the menu actions that use them can be reached.
                return;
            }
            catch (PaymentSystemRegistrationException p)
            {
                PluginContext.Log.WarnFormat(
                    "Payment system '" + paymentSystem.PaymentSystemKey + "': '" + paymentSystem.PaymentSystemName + "' wasn't registered. Reason: " + p.Message);
                // Same early exit as for a license restriction; the warning names the processor's
                // key and name.
                return;
            }
            // These services are fetched only after registration has succeeded.
            _logService = VelletixServiceConfiguration.GetService<IUploadLogService>();
            _updateService = VelletixServiceConfiguration.GetService<IUpdateService>();
            _transactionService = VelletixServiceConfiguration.GetService<ITransactionService>();

            // Hooks the per-step reports of stored-transaction submission so the user can confirm,
            // cancel or follow progress while offline transactions are sent.
            _transactionService.OnTransactionStorageSubmission += OnTransactionStorageSubmission;

            // AddButton keeps the button's registration in subscriptions, so the button is removed
            // on Dispose.
            AddButton("Velletix: service menu", VelletixMenu);
            PluginContext.Log.InfoFormat("Payment system " + paymentSystem.PaymentSystemKey + ": " + paymentSystem.PaymentSystemName + " was successfully registered on server.");
        }

        private void SubscriberInit()
        {
            // The InstanceContext wraps this plugin, which makes its IPublisherCallback methods
            // the targets of server callbacks over the duplex binding.
            var context = new InstanceContext(this);
            context.Faulted += _callbackInstance_Faulted;
            // The client is built from the endpoint configuration named
            // "WSDualHttpBinding_IPublisher". Each run needs a new one because a WCF client that
            // was closed or aborted cannot be opened again.
            _subscriber = new PublisherClient(context, "WSDualHttpBinding_IPublisher");
        }

        void _callbackInstance_Faulted(object sender, EventArgs e)
        {
            // The fault is only logged; the next SubscriberInit replaces the client.
            PluginContext.Log.Error($"[CallBack_Fault][{sender}] {e}");
        }

        #region IPublisherCallback
        /// <summary>
        /// Called for each submission step; at the first report (NotSet, before any real status) it
        /// asks the user to confirm, and cancelling throws OperationCanceledException so the caller
        /// ends the run quietly.
        /// </summary>
        public void OnTransactionStorageSubmission(int summary, TransactionStorageSubmissionStatus status)
        {
            // Only the first report of a run (NotSet) prompts. A positive count asks whether to
            // continue, and a zero count shows a notice and cancels. Every other report only
            // updates the progress text.
            if (summary>0 &&status == TransactionStorageSubmissionStatus.NotSet)
            {
                if (!_viewManager.ShowYesNoPopup("Velletix",
                    string.Format("Offline transactions: {0}\r\nContinue?", summary)))
                {
                    throw new OperationCanceledException();
                }
            }
            else
            {
                if (summary==0&&status==TransactionStorageSubmissionStatus.NotSet)
                {
                    _viewManager?.ShowOkPopup("Velletix",
                        "No offline transactions");
                    // With no transactions the run ends without a progress update, because the
                    // throw skips the message below.
                    throw new OperationCanceledException("No offline transactions");
                }
            }

            // Example: a summary of 3 with status S shows "Outstanding Submissions: 3" and then
            // S's name on the next line.
            _viewManager?.ChangeProgressBarMessage(string.Format("Outstanding Submissions: {0}\r\n{1}", summary,status));
        }

        private void OnUploadLogEvent(int statusPercent, LogManagerStatus status)
        {
            // The percentage is shown on every report. The completion popup appears only once the
            // status reaches LogDataUploadComplete.
            _viewManager?.ChangeProgressBarMessage($"Wait for the log download operation to complete...{statusPercent}%");
            if (status == LogManagerStatus.LogDataUploadComplete)
            {
                _viewManager.ShowOkPopup("Velletix", "Log data upload complete!");
            }
        }
        #endregion
        private void VelletixMenu(IViewManager viewManager, IReceiptPrinter receiptPrinter)
        {

            try
            {
                // The chooser returns the index of the chosen entry, and the switch below maps
                // indexes in the same order. Any other value matches no case, so nothing runs.
                var curMenu =
                    viewManager.ShowChooserPopup("Velletix: Service menu",
                        new[] { "Upload logs", "Check for updates", "Submit offline transactions", "Reprint last receipts" }, 0, ButtonWidth.Small);

                switch (curMenu)
                {
                    case 0:
                        UploadLogs(viewManager, receiptPrinter);
                        break;

                    case 1:
                        Update(viewManager, receiptPrinter);
                        break;
                    case 2:
                        SendingTransactionsFromStorage(viewManager, receiptPrinter);
                        break;
                    case 3:
                        // The cardholder copy is printed before the merchant copy. Either one is
                        // skipped when no last receipt of that type exists.
                        ReprintCardholderCopy(viewManager, receiptPrinter);
                        ReprintMerchantCopy(viewManager, receiptPrinter);
                        break;
                }
            }
            catch (Exception e)
            {

                // Every exception from an action ends here. The message and any inner message are
                // logged together and shown to the user, so no exception leaves the button
                // handler.
                PluginContext.Log.Error(e.Message + e.InnerException?.Message);
                PluginContext.Operations.AddErrorMessage(e.Message, "Velletix");
            }

        }

        /// <summary>
        /// Blocks until OnUpdateManagerChanged sets _waitHandler, which happens only when the
        /// update status is Idle and no installer was run, or until UpdateTimeout has passed.
        /// </summary>
        private void Update(IViewManager viewManager, IReceiptPrinter receiptPrinter)
        {
            try
            {
                // A fresh client for each run, since the previous run left the old one closed or
                // aborted.
                SubscriberInit();
                if (_subscriber.State == CommunicationState.Closed)
                {
                    _subscriber.Open();
                }

                // Subscribing to these two topics makes the server call OnUpdateManagerChanged and
                // OnDownloadManagerChanged on this instance during the update.
                _subscriber.Subscribe("OnUpdateManagerChanged");
                _subscriber.Subscribe("OnDownloadManagerChanged");
                // Set before the update starts so that the first callbacks can already report
                // progress.
                _viewManager = viewManager;
                // Without this reset, a signal left from an earlier run would end the wait below
                // at once.
                _waitHandler.Reset();
                // Blocks the menu thread until UpdateAsync returns. The end of the update itself
                // is taken from the wait handle below.
                _updateService.UpdateAsync().GetAwaiter().GetResult();
                if (!_waitHandler.WaitOne(UpdateTimeout))
                {
                    // The timeout propagates to VelletixMenu, which logs it and shows it to the
                    // user. The finally block still tears down the client.
                    throw new TimeoutException("The update did not finish in " + UpdateTimeout.TotalMinutes + " minutes.");
                }
            }
            finally
            {
                // Cleared first so that callbacks arriving after this point no longer touch this
                // action's view.
                _viewManager = null;
                // A channel that did not open, or faulted, can neither unsubscribe nor close.
                if (_subscriber.State == CommunicationState.Opened)
                {
                    _subscriber.Unsubscribe("OnUpdateManagerChanged");
                    _subscriber.Unsubscribe("OnDownloadManagerChanged");
                    _subscriber.Close();
                }
                else
                {
                    // Any state other than Opened ends in Abort, which releases the channel
                    // without a graceful close.
                    _subscriber.Abort();
                }
            }
        }

        private void SendingTransactionsFromStorage(IViewManager viewManager, IReceiptPrinter receiptPrinter)
        {
            try
            {
                _viewManager = viewManager;
                // While this call runs, OnTransactionStorageSubmission reports through
                // _viewManager. An OperationCanceledException reaching this call ends the action
                // silently, and other exceptions go on to VelletixMenu.
                _transactionService.StartStoredTransactionSubmissionAsync().GetAwaiter().GetResult();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                _viewManager = null;
            }
        }

        private void UploadLogs(IViewManager viewManager, IReceiptPrinter receiptPrinter)
        {
            // The WPF date dialog needs its own STA thread; Join keeps the menu action waiting
            // until the upload finishes, and an upload error is thrown again on the menu's thread.
            Exception error = null;
            var thread = new Thread(() =>
            {
                var datePeriodWindow = new DatePeriodView();
                datePeriodWindow.ShowDialog();
                if (datePeriodWindow.DialogResult == true)
                {
                    try
                    {
                        _viewManager = viewManager;
                        // The handler is attached only for this upload and detached in the finally
                        // block, so repeated uploads never stack handlers.
                        _logService.OnLogUpload += OnUploadLogEvent;
                        viewManager.ChangeProgressBarMessage("Wait for the log download operation to complete...");
                        var dateFrom = datePeriodWindow.DateFrom.Date;
                        // Moving the end to the last tick of the chosen day makes the range
                        // inclusive. For start day A and end day B, the range runs from A 00:00 to
                        // B 23:59:59.9999999.
                        var dateTo = datePeriodWindow.DateTo.Date.AddDays(1).AddTicks(-1);
                        _logService.UploadLogAsync(dateFrom, dateTo).GetAwaiter().GetResult();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        _logService.OnLogUpload -= OnUploadLogEvent;
                        _viewManager = null;
                    }
                }
                // Shuts down the dispatcher created for the window on this thread, whether or not
                // the dialog was confirmed.
                datePeriodWindow.Dispatcher.InvokeShutdown();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw error;
            }
        }

        private void AddButton(string Name, Action<IViewManager, IReceiptPrinter> action)
        {
            try
            {
                // The returned registration goes into subscriptions so that Dispose removes the
                // button. A failure is only logged, and the plugin then runs without the button.
                subscriptions.Add(PluginContext.Integration.AddButton(Name, action));
            }
            catch (Exception e)
            {
                PluginContext.Log.WarnFormat("Error adding button (" + Name + "): " + e.Message);
            }
        }

        private void ReprintCardholderCopy(IViewManager viewManager, IReceiptPrinter receiptPrinter)
        {
            viewManager.ChangeProgressBarMessage("Reprint cardholder copy receipt...");
            PrintReceipt(receiptPrinter, VelletixReceiptType.CardholderReceipt);
        }
        private void ReprintMerchantCopy(IViewManager viewManager, IReceiptPrinter receiptPrinter)
        {
            viewManager.ChangeProgressBarMessage("Reprint merchant copy receipt...");
            PrintReceipt(receiptPrinter, VelletixReceiptType.MerchantReceipt);
        }

        private void PrintReceipt(IReceiptPrinter receiptPrinter, VelletixReceiptType receiptType)
        {
            // The processor holds LastReceipts statically. When it is null or has no receipt of
            // this type, nothing is printed.
            var receipt = VelletixPaymentProcessor.LastReceipts?.FirstOrDefault(x => x.ReceiptType == receiptType);
            if (receipt != null && receiptPrinter!=null)
            {
                // Build(true) adds the duplicate-receipt heading to the slip.
                ReceiptSlip slip = VelletixReceiptBuilder.Create(receipt).Build(true);
                receiptPrinter.Print(slip);
            }
        }

        public void Dispose()
        {
            // A client in any other state is left as it is; the static field is cleared only after
            // a close.
            if (_subscriber != null && _subscriber.State == CommunicationState.Opened)
            {
                _subscriber.Close();
                _subscriber = null;
            }

            // Disposes the processor and, where they were added, the payment-system and button
            // registrations.
            subscriptions?.Dispose();
            PluginContext.Log.Info("Plugin disposed");
        }

        /// <summary>
        /// The empty callbacks satisfy IPublisherCallback. The Update run subscribes only to update
        /// and download notifications.
        /// </summary>
        public void OnStatusChanged(int status)
        {
        }

        public void OnTransactionManagerChanged(TransactionManager transactionManager)
        {
        }

        public void OnCardholderPaymentDeviceManagerChanged(CardholderPaymentDeviceManager cardholderPaymentDeviceManager)
        {
        }

        public void OnCardholderPaymentDeviceChanged(CardholderPaymentDevice cardholderPaymentDevice)
        {
        }

        public void OnRemainingLoggedOnIdleCountChanged(int count)
        {
        }

        public void OnUpdateManagerChanged(UpdateManager updateManager)
        {
            // The integer status is cast to UpdateManagerStatus, so the progress bar shows its
            // enum name.
            _viewManager?.ChangeProgressBarMessage($"{(UpdateManagerStatus)updateManager.Status}");
            // Idle is the point where the update service is asked about running the installer;
            // the Update call waits for this moment.
            if ((UpdateManagerStatus)updateManager.Status == UpdateManagerStatus.Idle)
            {
                var isUpdated =false;
                try
                {
                    // A result of true means the service ran an installer. In that case the wait
                    // handle is not set here.
                    isUpdated = _updateService.CheckRunInstaller().GetAwaiter().GetResult();
                }
                catch (Exception e)
                {
                    // A failed check counts as "no installer run", so Update is released instead
                    // of waiting for the timeout.
                    isUpdated = false;
                    PluginContext.Log.Error(e.Message);
                    PluginContext.Operations.AddErrorMessage(e.Message, "Velletix");
                }
                if (!isUpdated)
                {
                    _waitHandler.Set();
                }
            }
        }

        public void OnDownloadManagerChanged(DownloadManager downloadManager)
        {
            var progress = string.Empty;
            // The percentage is appended only when it is above zero. For example, 45 gives the
            // status name, a line break, then " Progress 45%".
            if (downloadManager.DownloadProgressPercentage>0)
            {
                progress += $" Progress {downloadManager.DownloadProgressPercentage}%";
            }
            _viewManager?.ChangeProgressBarMessage($"{(DownloaderStatus)downloadManager.Status}\r\n"+progress);
        }
        public void OnTransactionStorageManagerChanged(TransactionStorageManager transactionStorageManager)
        {
        }

        public void OnLogUploadManagerChanged(LogUploadManager logUploadManager)
        {
        }

        public void OnReportManagerChanged(ReportManager reportManager)
        {
        }

        public void OnPrognosticManagerChanged(PrognosticManager prognosticManager)
        {
        }

        public void OnUtilityStatusChanged(UtilityManagerStatusDetails utilityStatus)
        {
        }
    }
}
