/*
 * Runs card sales, refunds and stored-transaction submission against the Velletix service through
 * a TransactionManager, with most public operations wrapped between Authorize and TryLogout from
 * the base service. A sale or refund first cancels any transaction still in progress, then starts
 * a new one and polls its status every 50 ms. Each status change becomes text for
 * OnTransactionStatusChange, receipts go to OnNeedPrintPaymentReceipt, signatures are approved
 * through OnSignatureVerification, voice referrals are declined and payments are started when the
 * terminal asks. Polling ends on completion, on cancellation, or after a timeout measured from the
 * last status change. A separate status-change handler repeats these steps and records its results
 * in shared fields.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

using Velletix.Exceptions;
using Velletix.Integration.Interfaces;
using Velletix.Integration.Managers;
using Velletix.Integration.VelletixService;
using TransactionManager = Velletix.Integration.Managers.TransactionManager;

namespace Velletix.Integration.Services
{
    public class TransactionService : BaseService, ITransactionService
    {
        /// <summary>
        /// Receives the storage summary and submission status on each poll of
        /// StartStoredTransactionSubmissionAsync, the first time with NotSet right after submission
        /// starts.
        /// </summary>
        public OnTransactionStorageSubmission OnTransactionStorageSubmission { get; set; }

        public OnVoiceVerification OnVoiceVerification { get; set; }

        /// <summary>
        /// Receives plain text status lines built by InvokeTransactionStatusChange and by the
        /// signature step.
        /// </summary>
        public OnTransactionStatusChange OnTransactionStatusChange { get; set; }

        /// <summary>
        /// Called with the receipts when the terminal asks for signature verification; its answer
        /// is sent as the approval, and with no subscriber the signature is approved.
        /// </summary>
        public OnSignatureVerification OnSignatureVerification { get; set; }

        ///<inheritdoc/>
        public OnDeclinedPayment OnDeclinedPayment { get; set; }

        /// <summary>
        /// Raised with the receipts when the terminal reports NeedToPrintPaymentReceipt; the
        /// polling loop raises it once for each new appearance of that reason code.
        /// </summary>
        public event OnNeedPrintPaymentReceipt OnNeedPrintPaymentReceipt;

        private readonly TransactionManager _transactionManager;

        /// <summary>
        /// Set by the status-change handler when a transaction completes or is cancelled.
        /// </summary>
        private ManualResetEvent _waitHandler;

        /// <summary>
        /// Written by the status-change handler (the fetched transaction and the last reported
        /// status), while _amount is stored by CreateTransactionAsync and read by that handler when
        /// it starts a payment.
        /// </summary>
        private VelletixTransaction _currentTransaction;
        private decimal _amount;
        private VelletixTransactionStatus _currentTransactionStatus;

        /// <summary>
        /// How long polling may go without a status change before the transaction is cancelled and
        /// a timeout is thrown.
        /// </summary>
        private readonly TimeSpan _pollingTimeout;

        /// <summary>
        /// Milliseconds between status polls in both polling loops.
        /// </summary>
        private const int DELAY_TIMEOUT = 50;

        public TransactionService(StandardIntegrationServiceClient velletixService, ITerminalSettings settings) : base(velletixService, settings)
        { 
           if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            // A setting of zero or below falls back to 300 seconds, so TransactionTimeout 0 gives
            // a 5 minute polling timeout and 90 gives 90 seconds.
            var transactionTimeout = settings.TransactionTimeout > 0 ? settings.TransactionTimeout : 300; // ex. 300 seconds
            _pollingTimeout = TimeSpan.FromSeconds(transactionTimeout);

            _transactionManager = new TransactionManager(velletixService, settings);
        }

        /// <summary>
        /// Reacts to one status snapshot much like a pass of the polling loop, but releases
        /// _waitHandler instead of returning or throwing, and reports declines through
        /// OnDeclinedPayment.
        /// </summary>
        private async Task _transactionManager_OnChangeStatus(VelletixTransactionInfo transactionInfo)
        {
            // Any exception raised in the steps below is caught and dropped, so the returned task
            // does not fail.
            try
            {
                var transactionId = transactionInfo.Id;

                // Stored before any callback runs, so subscribers and later reads see the newest
                // status.
                _currentTransactionStatus = transactionInfo.TransactionStatus;

                InvokeTransactionStatusChange(transactionInfo);

                // The receipt and decline cases return at once, so the signature, voice referral
                // and payment steps below are skipped for that snapshot.
                if (transactionInfo.ReasonCode == VelletixReasonCode.NeedToPrintPaymentReceipt)
                {
                    OnNeedPrintPaymentReceipt?.Invoke(transactionInfo.Receipts);
                    return;
                }
                else if (transactionInfo.ReasonCode == VelletixReasonCode.PaymentBeingDecline)
                {
                    // we need notify for when transaction declined or another error occured
                    OnDeclinedPayment?.Invoke(null);
                    // cancel transaction
                    await _transactionManager.CancelTransactionAsync(transactionInfo.Id);
                    return;
                }
                else if (transactionInfo.TransactionStatus == VelletixTransactionStatus.Completed)
                {
                    // The full transaction is fetched before the wait handle is released, so a
                    // waiter finds it already in _currentTransaction.
                    _currentTransaction = await _transactionManager.GetTransaction(transactionId);
                    _waitHandler.Set();
                    return;
                }
                else if (transactionInfo.TransactionStatus == VelletixTransactionStatus.Cancelled)
                {
                    _waitHandler.Set();
                    return;
                }
                else if (transactionInfo.IsSignatureVerification)
                {
                    OnTransactionStatusChange?.Invoke("Cardholder signature verification...");
                    // With no subscriber the result is null and the signature is approved.
                    var approve = OnSignatureVerification?.Invoke(transactionInfo.Receipts) ?? true;
                    await _transactionManager.SignatureVerification(approve);
                }
                if (transactionInfo.IsVoiceReferralRequired)
                {
                    // Voice referrals are always declined here.
                    await _transactionManager.VoiceReferralProcessingDecisionAsync(false);
                }
                if (transactionInfo.IsPaymentRequired)
                {
                    // Each fault waits 1 second before the next attempt, and a successful start
                    // leaves the loop.
                    for (int cntError = 0; cntError < 5; cntError++)
                    {
                        try
                        {
                            // Uses the amount stored by CreateTransactionAsync, not a value from
                            // the status.
                            await _transactionManager.StartPayment(transactionId, transactionInfo.PaymentInfo.PaymentProcessorId, _amount, transactionInfo.PaymentInfo.AdditionalPayments);
                            break;
                        }
                        catch (FaultException)
                        {
                            if (cntError == 20)
                            { 
                                throw;
                            }
                            await Task.Delay(TimeSpan.FromSeconds(1));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps a service fault to a user message; it takes object, so any exception type can be
        /// passed.
        /// </summary>
        private string HandleError(object ex)
        {
            // Only validation faults carry an error code; any other fault, or an unlisted code
            // such as 23, falls through to the generic message at the end, while code 22 gives the
            // maximum amount message.
            if (ex is FaultException<IntegrationRequestDataValidationError> fault)
            {
                var errorCode = fault.Detail.ErrorCode;
                switch (errorCode)
                {
                    case 22:
                        return "The transaction amount exceeds the maximum transaction amount.";
                    case 21:
                        return "The transaction amount is less than the minimum transaction amount. Amend the transaction amount";
                    case 32:
                        return "Indicates that the supplied log on credentials are invalid! Amend the logon credentials";
                    default:
                        break;
                }
            }


            return "Errors occurred during payment, please contact your administrator!";
        }

        /// <summary>
        /// Returns TryLogout's result directly, without authorizing first.
        /// </summary>
        public Task<bool> LogoutAsync() => TryLogout();

        public async Task<bool> IsDeviceEnabled()
        {
            // Returns true whenever GetDeviceStatus finishes; a failure there surfaces as an
            // exception rather than as false.
            await GetDeviceStatus(); 

            return true;
        }
        
        /// <summary>
        /// Passes straight to the manager, with no Authorize or TryLogout around the call.
        /// </summary>
        public Task CancelTransactionAsync(Guid id)
        {
            return _transactionManager.CancelTransactionAsync(id);
        }

        public async Task<IVelletixTransaction> CreateTransactionAsync(decimal amount, string transactionReference = "")
        {
            // Authorize runs before the try, so if it throws, TryLogout is not called.
            await Authorize();
            try
            {                
                // Stored for the status-change handler, which starts payments with this amount.
                _amount = amount;
                return await StartTransactionPolling(amount, transactionReference);
            }
            catch (FaultException ex)
            {
                // Only service faults are turned into VelletixOperationException with
                // HandleError's text; cancellation and timeout exceptions from polling pass
                // through unchanged.
                throw new VelletixOperationException(HandleError(ex));
            }
            finally
            {
                // Logout runs on success and on failure, after the result or exception is already
                // set.
                await TryLogout().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Starts polling for pending transactions. Allows to submit transactions in offline mode to the server.
        /// </summary>
        public async Task StartStoredTransactionSubmissionAsync()
        {
            // Counts idle polls over the whole loop and is never reset, so a busy poll between
            // idle ones does not restart the count.
            int cnt = 0;
            await Authorize();
            try
            {
                await _transactionManager.StartStoredTransactionSubmissionAsync();

                // Leaves 300 ms between starting the submission and the first status read.
                await Task.Delay(300);

                TransactionStorageStatusResult result =  await _transactionManager.GetTransactionStorageStatus();

                // The first report always carries NotSet, whatever status the service returned.
                OnTransactionStorageSubmission?.Invoke(result.Summary, TransactionStorageSubmissionStatus.NotSet);

                while (true)
                {
                    result = await _transactionManager.GetTransactionStorageStatus();
                    OnTransactionStorageSubmission?.Invoke(result.Summary, result.Status);

                    // NotSet counts as idle too, so a status the service leaves unset still lets the
                    // loop end.
                    if (result.Status == TransactionStorageSubmissionStatus.Idle || result.Status == TransactionStorageSubmissionStatus.NotSet)
                    {
                        cnt++;
                    }

                    // The loop exits only after 20 idle or NotSet polls; at 100 ms apart that
                    // takes at least about 2 seconds, even when the service is idle from the
                    // start.
                    if (cnt >= 20)
                    {
                        break;
                    }

                    await Task.Delay(TimeSpan.FromMilliseconds(100));
                }                
            }
            finally 
            {
                // Logout runs whether the submission loop ended normally or threw.
                await TryLogout();
            }

        }

        public async Task<IVelletixTransaction> RefundAsync(decimal amount, string transactionReference = "")
        {
            await Authorize();
            try {       
                // Refunds pass the amount straight to polling and leave the stored _amount
                // unchanged.
                return await StartTransactionPolling(amount, transactionReference, VelletixOperationType.Refund); 
            }
            catch (FaultException ex)
            {
                throw new VelletixOperationException(HandleError(ex));
            }
            finally
            {
                await TryLogout().ConfigureAwait(false);
            }
        }
        /// <summary>
        /// Turns one status snapshot into text for OnTransactionStatusChange; one call can raise
        /// the event twice, first the voice referral line and then the line for the manager status.
        /// </summary>
        private void InvokeTransactionStatusChange(VelletixTransactionInfo transactInfo)
        {
            var transactionManagerStatus = transactInfo.ManagerStatus;
            var transactionStatus = transactInfo.TransactionStatus;
            var reasonCode = transactInfo.ReasonCode;

            var defaultStatus = "Processing...";
            // Used only by the two waiting cases; for example IsWaitingCardHolderAction with
            // WaitingCardholderToEnterPIN yields "Waiting card holder action: Enter the PIN".
            var message = GetActionMessage(reasonCode);
          
            if (transactInfo.IsVoiceReferralRequired)
            {
                OnTransactionStatusChange?.Invoke("Waiting for a voice referral to be performed...");
            }

            switch (transactionManagerStatus)
            {
                case VelletixTransactionManagerStatus.IsProcessing:
                    OnTransactionStatusChange?.Invoke(defaultStatus);
                    break;
                case VelletixTransactionManagerStatus.IsCancelling:
                    OnTransactionStatusChange?.Invoke("Cancelling...");
                    break;
                case VelletixTransactionManagerStatus.IsComplete:
                    // A completed manager with a cancelled transaction reports cancellation, not
                    // completion.
                    var info = transactionStatus == VelletixTransactionStatus.Cancelled ? "Transaction cancelled!" :  "Processing сompleted!"; 
                    OnTransactionStatusChange?.Invoke(info);
                    break;
                case VelletixTransactionManagerStatus.IsWaitingCardAcceptorAction:
                    OnTransactionStatusChange?.Invoke("Waiting card acceptor action: " + message);
                    break;
                case VelletixTransactionManagerStatus.IsWaitingCardHolderAction:
                    OnTransactionStatusChange?.Invoke("Waiting card holder action: " + message);
                    break;
                case VelletixTransactionManagerStatus.IsExpectedToPerform:
                    OnTransactionStatusChange?.Invoke("Expected to perform...");
                    break;
                case VelletixTransactionManagerStatus.IsUnavailable:
                    OnTransactionStatusChange?.Invoke("Unavailable");
                    break;
                // NotSet and any other manager status add no event of their own.
                default:
                    break;

            }
        }

        /// <summary>
        /// NotSet and any reason code not listed map to an empty string, so a waiting message then
        /// ends in a colon and a space.
        /// </summary>
        private string GetActionMessage(VelletixReasonCode reasonCode)
        {
            switch (reasonCode)
            {
                case VelletixReasonCode.NotSet:
                    return "";
                case VelletixReasonCode.WaitingForCardToBePresented:
                    return "Present a Card to the Cardholder Device";
                case VelletixReasonCode.WaitingForTheCardToBeRemoved:
                    return "Remove card";
                case VelletixReasonCode.TransactionStartedPaymentRequired:
                    return "Waiting For Payment";
                case VelletixReasonCode.WaitingForGratuityDecision:
                    return "Waiting For Gratuity Decision";
                case VelletixReasonCode.WaitingCardAcceptorToVerifyCardholderSignature:
                    return "Verify Cardholder Signature";
                case VelletixReasonCode.ProcessingPayment:
                    return "Payment Processing";
                case VelletixReasonCode.AllRequiredPaymentsBeingComplete:
                    return "All Payments Being Complete";
                case VelletixReasonCode.PaymentBeingDecline:
                    return "Payment Being Decline";
                case VelletixReasonCode.PaymentBeingAuthorized:
                    return "Payment Being Authorized";
                case VelletixReasonCode.WaitingCardholderToEnterPIN:
                    return "Enter the PIN";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Clears a transaction left on the terminal before a new one starts: it declines a pending
        /// voice referral, asks to cancel an in-progress transaction and polls until it leaves
        /// InProgress, timing against the caller's stopwatch.
        /// </summary>
        private async Task CancelUnfinishedTransaction(Stopwatch stopwatch)
        {
            VelletixTransactionInfo transactionInfo = await _transactionManager.GetStatus();
            if (transactionInfo.IsVoiceReferralRequired)
            {
                await _transactionManager.VoiceReferralProcessingDecisionAsync(false);
            }

            if (transactionInfo.TransactionStatus == VelletixTransactionStatus.InProgress)
            {
                await _transactionManager.CancelTransactionAsync(transactionInfo.Id);

                // A status other than InProgress on the first read skips the cancel and this loop
                // entirely.
                while (transactionInfo.TransactionStatus == VelletixTransactionStatus.InProgress)
                {
                    transactionInfo = await _transactionManager.GetStatus();

                    InvokeTransactionStatusChange(transactionInfo);

                    //Check for errors should be there, otherwise loop will be infinite 
                    if (stopwatch.ElapsedMilliseconds >= _pollingTimeout.TotalMilliseconds)
                    {
                        // Thrown before any new transaction is started, so the caller gets a
                        // timeout instead of a sale.
                        throw new VelletixOperationException("Transaction timeout exception!");
                    }
                     
                    await Task.Delay(DELAY_TIMEOUT);
                }
            }
        }
        /// <summary>
        /// Starts a sale or refund and polls it every DELAY_TIMEOUT (50 ms) until it completes, is
        /// cancelled or times out. Completion returns the full transaction, and cancellation throws
        /// VelletixOperationCancelled.
        /// </summary>
        private async Task<VelletixTransaction> StartTransactionPolling(decimal amount, string transactionReference, VelletixOperationType operationType = VelletixOperationType.Sale)
        {
            // Started before the cleanup, so time spent cancelling an old transaction counts
            // toward the first timeout window until the first status change restarts it.
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            await CancelUnfinishedTransaction(stopwatch);

            var transactionId = Guid.Empty;
            int cntError = 0;
            // Start is tried at most four times: faults with cntError at 0, 1 and 2 wait 1 second
            // and retry, and a fourth fault is mapped by HandleError and thrown.
            while (cntError < 5)
            {
                try
                {
                    transactionId = await _transactionManager.StartTransactionAsync(amount, transactionReference, operationType); 

                    break;
                }
                catch (FaultException ex)
                {
                    if (cntError < 3)
                    {
                        await Task.Delay(TimeSpan.FromSeconds(1));
                    }
                    else
                    {
                        throw new VelletixOperationException(HandleError(ex));
                    }
                }
                cntError++;
            }
              
            // The previous values start at NotSet, so the first poll counts as a change unless
            // every field is still NotSet.
            var prevStatus = VelletixTransactionManagerStatus.NotSet;
            var prevTransactionStatus = VelletixTransactionStatus.NotSet;

            var prevReason = VelletixReasonCode.NotSet;

            VelletixTransactionInfo transactionInfo = null;

            while (true)
            {
                transactionInfo = await _transactionManager.GetStatus();
                // Computed before prevReason is updated below, so it still compares against the
                // previous poll.
                var isNewReason = transactionInfo.ReasonCode != prevReason;

                if (prevStatus != transactionInfo.ManagerStatus || prevTransactionStatus != transactionInfo.TransactionStatus || transactionInfo.ReasonCode != prevReason)
                {
                    //status has changed, invoke event and store new status
                    InvokeTransactionStatusChange(transactionInfo);

                    prevStatus = transactionInfo.ManagerStatus;
                    prevTransactionStatus = transactionInfo.TransactionStatus;
                    prevReason = transactionInfo.ReasonCode;

                    //polling timeout for all operation except card removal
                    stopwatch.Restart();
                }

                // The terminal keeps this reason code while it prints, so the receipts are handed
                // over only on the poll where it first appears.
                if (isNewReason && transactionInfo.ReasonCode == VelletixReasonCode.NeedToPrintPaymentReceipt)
                {
                    OnNeedPrintPaymentReceipt?.Invoke(transactionInfo.Receipts);
                    // Cleared so a signature callback later in the same pass gets no receipts.
                    transactionInfo.Receipts = null;
                }
                // The loop goes on after this cancel request, and the checks below still run on
                // this poll.
                if (transactionInfo.ReasonCode == VelletixReasonCode.PaymentBeingDecline)
                {
                    // A decline cancels the transaction. The caller then sees it through the
                    // Cancelled status on a later poll as VelletixOperationCancelled.
                    await _transactionManager.CancelTransactionAsync(transactionInfo.Id);
                }
                if (transactionInfo.TransactionStatus == VelletixTransactionStatus.Completed)
                {
                    // Fetches by the id returned at start, not the id in the status.
                    return await _transactionManager.GetTransaction(transactionId);
                }
                else if (transactionInfo.TransactionStatus == VelletixTransactionStatus.Cancelled)
                {
                    throw new VelletixOperationCancelled("Transaction cancelled!");
                }
                else if (transactionInfo.IsSignatureVerification)
                {
                    OnTransactionStatusChange?.Invoke("Cardholder signature verification...");
                    // With no subscriber the signature is approved.
                    var result = OnSignatureVerification?.Invoke(transactionInfo.Receipts) ?? true;
                    await _transactionManager.SignatureVerification(result);
                }
                if (transactionInfo.IsVoiceReferralRequired)
                {
                    // Voice referrals are always declined.
                    await _transactionManager.VoiceReferralProcessingDecisionAsync(false);
                }
                if (transactionInfo.IsPaymentRequired)
                {
                    // This reuses cntError from the start loop. Five attempts at most, and the
                    // fault of the fifth is rethrown.
                    for (cntError = 0; cntError < 5; cntError++)
                    {
                        try
                        {
                            // Starts the payment with the amount passed to this method and the
                            // processor and extra payments from the current status.
                            await _transactionManager.StartPayment(transactionId, transactionInfo.PaymentInfo.PaymentProcessorId, amount, transactionInfo.PaymentInfo.AdditionalPayments);
                            break;
                        }
                        catch (FaultException)
                        {
                            if (cntError == 4)
                            {
                                throw;
                            }
                            await Task.Delay(TimeSpan.FromSeconds(1));
                        }
                    }
                }

                //terminal works only with card when it shown screen "Please remove your card"
                if (stopwatch.ElapsedMilliseconds >= _pollingTimeout.TotalMilliseconds && transactionInfo.ReasonCode != VelletixReasonCode.WaitingForTheCardToBeRemoved)
                {
                    // Cancels by the start id and then throws; while the card-removal reason stays
                    // on screen this check is skipped and polling continues.
                    await _transactionManager.CancelTransactionAsync(transactionId);
                    throw new VelletixOperationException("Transaction timeout exception!");                     
                }

                transactionInfo = null;

                await Task.Delay(DELAY_TIMEOUT);
            }
        }
    }
}
