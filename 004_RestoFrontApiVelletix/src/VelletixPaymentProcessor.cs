/*
 * Implements an external payment processor that charges and refunds through a shared transaction
 * service, blocking on its async calls. Pay creates a transaction for the sum. If the device
 * reports a gratuity, Pay adds it to the order as a donation and offers a refund when that fails.
 * ReturnPayment and EmergencyCancelPayment refund through ReturnIikoPayment, using the same
 * order-number reference. While a payment or refund runs, the view manager and printer are held in
 * fields so that the transaction service's events can show popups and print receipts. A background
 * thread polls the device every 20 seconds, and a cafe-session-closing subscription logs out of
 * the device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading;
using Velletix.Exceptions;
using Velletix.Infrastructure;
using Velletix.Integration;
using Velletix.Integration.Interfaces;
using Resto.Front.Api.Data.Cheques;
using Resto.Front.Api.Data.Common;
using Resto.Front.Api.Data.Orders;
using Resto.Front.Api.Data.Organization;
using Resto.Front.Api.Data.Payments;
using Resto.Front.Api.Data.Security;
using Resto.Front.Api.Exceptions;
using Resto.Front.Api.PaymentExternal.Common;
using Resto.Front.Api.UI;

namespace Resto.Front.Api.Velletix
{
    class VelletixPaymentProcessor : MarshalByRefObject, IExternalPaymentProcessor, IDisposable
    {
        /// <summary>
        /// Holds the cafe-session-closing subscription so that Dispose can release it together with
        /// the event handlers.
        /// </summary>
        readonly CompositeDisposable _subscriptions;
        readonly ITransactionService _transactionService;
        /// <summary>
        /// The key and the name have the same value; the name is also the source of operator
        /// messages and the title of popups.
        /// </summary>
        readonly string _paymentSystemName = "Velletix";
        readonly string _paymentSystemKey = "Velletix";
        /// <summary>
        /// Set by Pay and VelletixRefund and read by the event handlers. While it is null, handlers
        /// skip popups and answer verification questions with true.
        /// </summary>
        IViewManager _currentViewManager;
        IReceiptPrinter _receiptPrinter;
        /// <summary>
        /// Written by Dispose and read by the polling thread; volatile makes the loop see the new
        /// value rather than a cached one.
        /// </summary>
        volatile bool _disposed;
        /// <summary>
        /// Static, so it is shared by every processor instance and holds the receipts most recently
        /// passed to PrintReceipts.
        /// </summary>
        public static IEnumerable<IVelletixReceipt> LastReceipts;

        /// <summary>
        /// Returning null gives this remoted object an unlimited lease, so its proxy keeps working
        /// for as long as the plugin holds it.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public VelletixPaymentProcessor(ITransactionService transactionService)
        {
            _transactionService = transactionService ?? throw new ArgumentNullException(nameof(transactionService));

            // The loop in CheckTerminalConnection runs until the processor is disposed; as a
            // background thread it does not keep the process alive.
            var checkConnectionToTerminalThread = new Thread(CheckTerminalConnection);
            checkConnectionToTerminalThread.IsBackground = true;
            checkConnectionToTerminalThread.SetApartmentState(ApartmentState.STA);
            checkConnectionToTerminalThread.Start(); 
            
            // Each handler added here is removed in Dispose with the same method group; a handler
            // left attached would keep this instance reachable from the singleton service.
            _transactionService.OnTransactionStatusChange += OnTransactionStatusChange;
            _transactionService.OnSignatureVerification += OnSignatureVerification;
            _transactionService.OnVoiceVerification += OnVoiceVerification;
            _transactionService.OnDeclinedPayment += OnDeclinedPayment;
            _transactionService.OnNeedPrintPaymentReceipt += _transactionService_OnNeedPrintPaymentReceipt;

            _subscriptions = new CompositeDisposable();
            // The subscription is stored so that Dispose can end it; the callback logs out of the
            // device when the cafe session closes.
            _subscriptions.Add(PluginContext.Notifications.SubscribeOnCafeSessionClosing((p, v) => CafeSessionClosing(p, v)));
        }

        /// <summary>
        /// Receipts may be null: the log then shows an empty count and PrintReceipts returns
        /// without doing anything.
        /// </summary>
        private void _transactionService_OnNeedPrintPaymentReceipt(IEnumerable<IVelletixReceipt> receipts)
        {
            PluginContext.Log.Info($"Print receipts, count - {receipts?.Count()}...");
            PrintReceipts(receipts, _receiptPrinter);
            PluginContext.Log.Info($"Print receipts...Ok");
        }

        /// <summary>
        /// Detaches every handler and stops the connection check; logout waits at most 10 seconds
        /// and its result is not checked.
        /// </summary>
        public void Dispose()
        {
            // Set first; the polling loop notices it only after its current 20-second sleep ends.
            _disposed = true;
            _subscriptions?.Dispose();
            _transactionService.OnTransactionStatusChange -= OnTransactionStatusChange;
            _transactionService.OnSignatureVerification -= OnSignatureVerification;
            _transactionService.OnVoiceVerification -= OnVoiceVerification;
            _transactionService.OnDeclinedPayment -= OnDeclinedPayment;
            _transactionService.OnNeedPrintPaymentReceipt -= _transactionService_OnNeedPrintPaymentReceipt;
            _transactionService.LogoutAsync().Wait(10000);
        }

        /// <summary>
        /// Reports every failed check but only the change to connected. For example, fail, ok, ok
        /// gives an error, then one notification, then nothing.
        /// </summary>
        void CheckTerminalConnection()
        {
            // Starts as false, so the first successful check also produces the "connected"
            // notification.
            bool isConnected = false;
            while (!_disposed)
            {
                if (!CheckConnectionToDevice())
                {
                    isConnected = false;
                    string error = "Failed to connect to device.\r\nPlease check your connection settings and network status!";
                    // Added again on every 20-second cycle while the device stays unreachable.
                    PluginContext.Operations.AddErrorMessage(error, _paymentSystemName);
                    PluginContext.Log.Warn(error);
                }
                else if (!isConnected)
                {
                    isConnected = true;
                    string info = "Connected to the device!";
                    PluginContext.Operations.AddNotificationMessage(info, _paymentSystemName);
                    PluginContext.Log.Info(info);
                }

                Thread.Sleep(TimeSpan.FromSeconds(20));
            }
        }

        /// <summary>
        /// The printer is not used here. The finally block makes sure logout is attempted even if
        /// updating the progress bar throws, and logout blocks for at most 10 seconds.
        /// </summary>
        void CafeSessionClosing(IReceiptPrinter printer, IViewManager viewManager)
        {
            PluginContext.Log.Info("Cafe Session Closing.");
            try
            {
                viewManager.ChangeProgressBarMessage("Logout from Velletix device...");
            }
            finally
            {
                _transactionService.LogoutAsync().Wait(10000);
            }
        }

        public string PaymentSystemKey
        {
            get { return _paymentSystemKey; }
        }

        public string PaymentSystemName
        {
            get { return _paymentSystemName; }
        }

        /// <summary>
        /// Returns true only when the context's custom data is non-blank and deserializes to
        /// PaymentAdditionalData with SilentPay set. This is the same shape that
        /// GetAdditionalDataForDonation writes.
        /// </summary>
        public bool CanPaySilently(decimal sum, Guid? orderId, Guid paymentTypeId, IPaymentDataContext context)
        {
            string customData = context.GetCustomData();
            if (string.IsNullOrWhiteSpace(customData))
            {
                return false;
            }

            var additionalData = XMLSerializer.Deserialize<PaymentAdditionalData>(customData);
            return additionalData?.SilentPay ?? false;
        }
        
        /// <summary>
        /// Left empty: no data is gathered from the cashier before Pay.
        /// </summary>
        public void CollectData(Guid orderId, Guid paymentTypeId, IUser cashier, IReceiptPrinter printer, IViewManager viewManager,
            IPaymentDataContext context)
        {
        }

        /// <summary>
        /// Refunds through ReturnIikoPayment without a view manager, so any signature or voice
        /// check raised during the refund is answered true with no popup.
        /// </summary>
        public void EmergencyCancelPayment(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier, IReceiptPrinter printer, IViewManager viewManager,
            IPaymentDataContext context)
        {
            ReturnIikoPayment(sum, orderId, paymentTypeId, printer);
        }

        /// <summary>
        /// Only logs a warning; no refund is made on this path.
        /// </summary>
        public void EmergencyCancelPaymentSilently(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier, IReceiptPrinter printer, IPaymentDataContext context)
        {
            PluginContext.Log.Warn("Emergency cancel payment silently not supported!");
        }

        public void OnPaymentAdded(IOrder order, IPaymentItem paymentItem, IUser cashier, IOperationService operationService,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context)
        {
            PluginContext.Log.Info($"{PaymentSystemKey} payment has been added: total order amount - {order.FullSum}, order number - {order.Number}");
        }

        /// <summary>
        /// Runs on the calling thread and blocks on each async call with GetAwaiter().GetResult().
        /// Every exception leaving it is a PaymentActionFailedException built by the catch blocks
        /// below.
        /// </summary>
        public void Pay(decimal sum, IOrder order, Guid paymentTypeId, Guid transactionId, IPointOfSale pointOfSale,
            IUser cashier, IOperationService operations, IReceiptPrinter printer, IViewManager viewManager,
            IPaymentDataContext context)
        {
            try
            {
                // Zero or negative sums are rejected. This PaymentActionFailedException is caught
                // by the general catch below and rethrown with a leading line break.
                if (sum <= 0)
                {
                    throw new PaymentActionFailedException("Amount must be greater than zero");
                }

                PluginContext.Log.Info(PaymentSystemName + " - payment proccessing...");
                _currentViewManager = viewManager;
                _receiptPrinter = printer;
                viewManager.ChangeProgressBarMessage(_paymentSystemName + " payment proccessing...");

                // The reference has the same format as GetCardHolderReference, so later refunds
                // for the order use it too; order number 42 gives "iiko_order_42".
                var transaction = _transactionService.CreateTransactionAsync(sum, $"iiko_order_{order.Number}").GetAwaiter().GetResult();

                PluginContext.Log.Info($"Transaction created: amount - {transaction.Amount}, " +
                                       $"currencyId - {transaction.CurrencyId}, date - {transaction.Date}, gratuity - {transaction.Gratuity}, " +
                                       $"transaction status - {transaction.TransactionStatus}, total amount - {transaction.TotalAmount}");

                // Built before the gratuity check and used only when a donation is added.
                var paymentAdditionalData = GetAdditionalDataForDonation(transaction);
                
                var donationAmount = transaction.Gratuity;
                // Only a positive gratuity leads to a donation; zero skips the whole block.
                if (donationAmount > 0)
                {
                    try
                    {
                        AddDonationToOrder(order, paymentTypeId, donationAmount, paymentAdditionalData, operations);
                    }
                    catch (Exception e)
                    {
                        PluginContext.Log.Error("Errors occurred while adding a donation to the order! " + e.Message + e.InnerException?.Message);
                        var isMakeRefund = viewManager.ShowYesNoPopup(_paymentSystemName, $"Attention! Errors occurred while adding a donation to the order. Make a refund?");
                        if (isMakeRefund)
                        {
                            // Refunds TotalAmount under the transaction's own reference with
                            // "_refund" appended; "ref1" becomes "ref1_refund". If this refund
                            // throws, its exception replaces the donation error and goes to the
                            // outer catches.
                            VelletixRefund(transaction.TotalAmount, transaction.TransactionReference + "_refund", printer, viewManager);
                        }
                        else
                        {
                            PluginContext.Log.Warn("Refund cancelled by user!");
                        }

                        // Rethrown so the outer general catch turns the donation error into a
                        // PaymentActionFailedException.
                        throw;
                    }
                }
            }
            catch (VelletixOperationCancelled e)
            {
                PluginContext.Log.Warn(e.Message + " " + e.InnerException?.Message);
                // When this payment type already has processed payments on the order, the message
                // is logged and shown on the progress bar before the payment fails.
                if (IsOrderHaveProcessedPayments(order, paymentTypeId))
                {
                    PluginContext.Log.Warn("Refund all completed payments...");
                    viewManager.ChangeProgressBarMessage("Refund all completed payments...");
                }

                throw new PaymentActionFailedException(e.Message);
            }
            catch (VelletixOperationException e)
            {
                var message = e.Message;
                // InnerMessage is only added to the log; the cashier sees Message alone.
                var innerMsg = string.IsNullOrWhiteSpace(e.InnerMessage) ? "" : ", " + e.InnerMessage;
                PluginContext.Log.Error(message + innerMsg);
                throw new PaymentActionFailedException(message);
            }
            catch (Exception e)
            {
                PluginContext.Log.Error(e.Message + " " + e.InnerException?.Message);
                throw new PaymentActionFailedException("\r\n" + e.Message);
            }
            finally
            {
                // Cleared so that device events raised after Pay returns no longer show popups.
                // The printer field is left as it is.
                _currentViewManager = null;
            }
        }

        public void PaySilently(decimal sum, Guid orderId, Guid paymentTypeId, Guid transactionId, IPointOfSale pointOfSale,
            IUser cashier, IReceiptPrinter printer, IPaymentDataContext context)
        {
            PluginContext.Log.Info($"Pay silently: sum - {sum}");
        }

        public void ReturnPayment(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId, IPointOfSale pointOfSale,
            IUser cashier, IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context)
        {
            // Passes the view manager on, so verification events during this refund can ask the
            // cashier.
            ReturnIikoPayment(sum, orderId, paymentTypeId, printer, viewManager);
        }

        public void ReturnPaymentWithoutOrder(decimal sum, Guid paymentTypeId, IPointOfSale pointOfSale, IUser cashier,
            IReceiptPrinter printer, IViewManager viewManager)
        {
            PluginContext.Log.Warn("Return payment without order not supported!");
        }

        /// <summary>
        /// The parameter holds a payment type id; it is compared with each payment's type, and only
        /// payments in Processed status count.
        /// </summary>
        private bool IsOrderHaveProcessedPayments(IOrder order, Guid paymentId)
        {
            return order.Payments.Any(x => x.Status == PaymentStatus.Processed && x.Type.Id == paymentId);
        }

        private void ReturnIikoPayment(decimal amount, Guid? orderId, Guid paymentTypeId, IReceiptPrinter printer,
            IViewManager viewManager = null)
        {
            // Without an order there is no reference to refund, so the method returns without an
            // error.
            if (!orderId.HasValue)
            {
                PluginContext.Log.Warn("[ReturnPayment]: orderId is null, return payment being cancel!");
                return;
            }

            var order = PluginContext.Operations.GetOrderById(orderId.Value);
            // Rebuilds the order-number reference that Pay used when it created the transaction.
            string cardHolderReference = GetCardHolderReference(order);
            try
            {
                VelletixRefund(amount, cardHolderReference, printer, viewManager);
            }
            catch (Exception e)
            {
                PluginContext.Log.Error($"Message: {e.Message}, inner message: {e.InnerException?.Message}");
                // The original message goes only to the log; the caller gets a fixed text.
                throw new PaymentActionFailedException("Refund not completed!");
            }
        }

        string GetCardHolderReference(IOrder order)
        {
            return $"iiko_order_{order.Number}";
        }

        private void VelletixRefund(decimal amount, string transactionReference, IReceiptPrinter printer, IViewManager viewManager = null)
        {
            // A zero amount returns at once; any other amount, negative included, is sent to the
            // service.
            if (amount == 0)
                return;
            PluginContext.Log.Error("Refund...");
            // Both shared fields are cleared in finally. When called from Pay's catch, this also
            // clears the view manager Pay had set.
            _currentViewManager = viewManager;
            _receiptPrinter = printer;
            try
            {
                IVelletixTransaction refund = _transactionService.RefundAsync(amount, transactionReference).GetAwaiter().GetResult();

                // Every status other than Fail counts as success for the notification; the details
                // are logged in either case.
                if (refund.TransactionStatus != VelletixTransactionStatus.Fail)
                {
                    PluginContext.Operations.AddNotificationMessage($"Refund completed successfully!\r\n amount - {refund.TotalAmount}",
                        _paymentSystemName);
                }

                PluginContext.Log.Info($"Refund completed: amount - {refund.Amount}, " +
                                           $"currencyId - {refund.CurrencyId}, date - {refund.Date}, gratuity - {refund.Gratuity}, " +
                                           $"transaction status - {refund.TransactionStatus}, total amount - {refund.TotalAmount}");
            }
            finally
            {
                _currentViewManager = null;
                _receiptPrinter = null;
            }
        }

        /// <summary>
        /// With no view manager set, for example during an emergency cancel, the check is answered
        /// true without asking.
        /// </summary>
        private bool OnVoiceVerification(string phoneNumber, string accountNumber, string cardAcceptorNumber, string terminalId)
        {
            PluginContext.Log.Info("Voice referral verification...");
            return _currentViewManager?.ShowYesNoPopup(_paymentSystemName, "Was the voice referral verification successful?") ?? true;
        }

        /// <summary>
        /// Shows a popup when a view manager is set and prints the decline receipts; it throws
        /// nothing, so the decline itself does not stop Pay.
        /// </summary>
        void OnDeclinedPayment(IEnumerable<IVelletixReceipt> receipts)
        {
            PluginContext.Log.Info("Payment Declined");
            _currentViewManager?.ShowOkPopup("Payment Declined", "Issuer Decline - Cardholder should contact issuer");
            PrintReceipts(receipts, _receiptPrinter);
        }

        /// <summary>
        /// Receipts are printed before the question is asked. Without a view manager nothing is
        /// shown and the answer is true.
        /// </summary>
        private bool OnSignatureVerification(IEnumerable<IVelletixReceipt> receipts)
        {
            PluginContext.Log.Info("Signature verification...");
            PrintReceipts(receipts, _receiptPrinter);
            bool result = _currentViewManager?.ShowYesNoPopup(_paymentSystemName, "Was the signature verification successful?") ?? true;
            PluginContext.Log.Info($"Signature verification: {result}");
            return result;
        }

        /// <summary>
        /// Logs the receipt as XML; a null receipt is skipped.
        /// </summary>
        private void SerializeReceipt(VelletixReceipt receipt)
        {
            if (receipt == null) return;
            var serialized = XMLSerializer.Serialize(receipt);
            PluginContext.Log.Info("Receipt: " + serialized);
        }

        void PrintReceipts(IEnumerable<IVelletixReceipt> receipts, IReceiptPrinter printer)
        {
            // LastReceipts is updated before the printer check, so receipts are kept even when no
            // printer is set.
            if (receipts == null) return;
            LastReceipts = receipts;
            if (printer == null) return;
            foreach (IVelletixReceipt receipt in receipts)
            {
                // The cast assumes every receipt is the concrete VelletixReceipt; any other
                // implementation throws InvalidCastException.
                SerializeReceipt((VelletixReceipt)receipt);
                // Each receipt is built into a slip and printed as soon as it is built, so a
                // failure partway leaves earlier slips printed.
                var slip = VelletixReceiptBuilder.Create(receipt).Build(false);
                printer.Print(slip);
            }
        }

        /// <summary>
        /// Picks the first compatible donation type that lists the payment type, adds the donation
        /// with pin credentials, then checks it by reading the order again and comparing the sum.
        /// Each failed step throws, which lets Pay offer a refund.
        /// </summary>
        void AddDonationToOrder(IOrder order,
            Guid paymentTypeId,
            decimal donationAmount,
            IPaymentItemAdditionalData paymentAdditionalData,
            IOperationService operations)
        {
            PluginContext.Log.Info($"Adding a donation to an order (amount: {donationAmount})...");

            var compatibleDonationTypes = PluginContext.Operations.GetDonationTypesCompatibleWith(order);
            // An empty list passes this check and fails later at the donation type check.
            if (compatibleDonationTypes == null)
            {
                PluginContext.Log.Error("Unable to apply donation to order! Donations not configure!");
                throw new PaymentActionFailedException("Unable to apply donation to order! Donations not configure!");
            }

            PluginContext.Log.Info("Compatible donation types: " + string.Join("; ", compatibleDonationTypes.Select(s => s.Name)) + "...");

            var donationType = compatibleDonationTypes.FirstOrDefault(x => x.PaymentTypes.Any(pt => pt.Id == paymentTypeId));

            if (donationType == null)
            {
                PluginContext.Log.Error("Unable to apply donation to order! donation type is null!");
                throw new PaymentActionFailedException("Unable to apply donation to order! donation type is null!");
            }
            
            // Uses the same predicate that selected donationType, so the payment type that made it
            // match is found here.
            var paymentType = donationType.PaymentTypes.FirstOrDefault(x => x.Id == paymentTypeId);

            if (paymentType == null)
            {
                PluginContext.Log.Error("Unable to apply donation to order! payment type is null.");
                throw new PaymentActionFailedException("Unable to apply donation to order! payment type is null.");
            }

            // Authenticates with the plugin pin; an authentication failure propagates into Pay's
            // donation catch.
            var credentials = PluginContext.Operations.GetCredentials();
            var donationPayment = operations.AddDonation(credentials, order, donationType, paymentType, paymentAdditionalData, false, donationAmount);

            PluginContext.Log.Info($"Donnation added, sum: {donationAmount}, payment type name - {donationPayment.Type.Name}");

            // The order handed in was taken before the donation, so it is read again to find it.
            if (!PluginContext.Operations.GetOrderById(order.Id).Donations.Contains(donationPayment))
            {
                PluginContext.Log.Error("Unable to apply donation to order! Order donations is empty!");
                throw new PaymentActionFailedException("Unable to apply donation to order! Order donations is empty!");
            }

            // Compares decimals by value, so 2.50 and 2.5 are equal and pass.
            if (donationPayment.Sum != donationAmount)
            {
                PluginContext.Log.Error("Unable to apply donation to order! order donation amount is not equal to the velletix donation amount!");
                throw new PaymentActionFailedException("Unable to apply donation to order! order donation amount is not equal to the velletix donation amount!");
            }
        }

        /// <summary>
        /// UI errors are logged and kept here so they do not propagate into the transaction service
        /// that raised the event.
        /// </summary>
        void OnTransactionStatusChange(string statusDescription)
        {
            try
            {
                _currentViewManager?.ChangeProgressBarMessage(_paymentSystemName + "\r\n" + statusDescription);
                PluginContext.Log.Info($"[device status] - {statusDescription}");
            }
            catch (Exception e)
            {
                PluginContext.Log.Warn($"[OnTransactionStatusChange]: {e.Message}");
            }
        }

        /// <summary>
        /// Wraps the transaction for the donation payment. The Transaction property is null when
        /// the transaction is not the concrete VelletixTransaction type.
        /// </summary>
        ExternalPaymentItemAdditionalData GetAdditionalDataForDonation(IVelletixTransaction transaction)
        {
            var customData = XMLSerializer.Serialize(new PaymentAdditionalData()
            {
                SilentPay = transaction.Gratuity > 0, // Not provide additional window for edit amount
                Transaction = transaction as VelletixTransaction
            });
            return new ExternalPaymentItemAdditionalData() { CustomData = customData };
        }

        /// <summary>
        /// Any exception counts as disconnected and is logged on each poll.
        /// </summary>
        bool CheckConnectionToDevice()
        {
            try
            {
                return _transactionService.IsDeviceEnabled().GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                PluginContext.Log.Error(e.Message + " " + e.InnerException?.Message);
                return false;
            }
        }
    }
}
