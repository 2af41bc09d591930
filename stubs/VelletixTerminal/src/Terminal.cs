// Stand-in of the card terminal's integration service (a server that commands a card device). It
// keeps one terminal's state in memory and computes every answer from the requests it gets; the
// cardholder's side comes from the options it is started with.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Velletix.Integration.VelletixService;

namespace VelletixTerminal
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class Terminal : IStandardIntegrationService
    {
        public const decimal MinimumAmount = 0.01m;
        public const decimal MaximumAmount = 1000.00m;

        /// <summary>
        /// Where the one transaction manager stands; each step shows a reason code, and the steps
        /// of a single poll move on by themselves (the receipts' step after ReceiptPolls polls).
        /// </summary>
        enum Step { Idle, Gratuity, PaymentRequired, Processing, Signature, VoiceReferral, Declined, Receipts, Completed, Cancelled }

        readonly TerminalOptions _options;
        readonly Guid _paymentProcessorId = Guid.NewGuid();
        readonly Dictionary<Guid, Transaction> _transactions = new Dictionary<Guid, Transaction>();
        Transaction _transaction = new Transaction { Amount = new AmountDetails() };
        Step _step = Step.Idle;
        int _receiptNumber;
        const int ReceiptPolls = 3;
        int _receiptPolls;

        /// <summary>
        /// Completed transactions wait here until a submission sends them.
        /// </summary>
        readonly List<Transaction> _stored = new List<Transaction>();
        bool _submitting;

        readonly Guid _updateManagerId = Guid.NewGuid();
        readonly List<string> _available;

        /// <summary>
        /// The update manager as polled and pushed, replaced whole on the terminal's own thread,
        /// which runs the update steps in order, away from the requests that start them.
        /// </summary>
        UpdateManager _updates;
        readonly BlockingCollection<Action> _work = new BlockingCollection<Action>();
        const int DownloadStepMilliseconds = 200;
        public Publisher Publisher { get; } = new Publisher();

        /// <summary>
        /// The log upload's statuses (as LogManagerStatus) and percentages, one a poll; a failing
        /// upload ends in LogDataUploadFailed (12) at 90%.
        /// </summary>
        static readonly int[,] UploadStages = { { 1, 10 }, { 2, 20 }, { 4, 35 }, { 5, 50 }, { 7, 65 }, { 8, 80 }, { 10, 90 }, { 11, 100 } };
        static readonly int[,] FailedUploadStages = { { 1, 10 }, { 2, 20 }, { 4, 35 }, { 5, 50 }, { 7, 65 }, { 8, 80 }, { 10, 90 }, { 12, 90 } };
        int _uploadStage = -1;

        public Terminal(TerminalOptions options)
        {
            _options = options;
            _available = new List<string>(options.Updates);
            _updates = new UpdateManager { Id = _updateManagerId, Status = 2, PendingUpdateInformation = new PendingUpdateDetails[0], DownloadManagers = new[] { new DownloadManager() } };
            new Thread(() => { foreach (var step in _work.GetConsumingEnumerable()) step(); }) { IsBackground = true }.Start();
        }

        public bool IsLoggedOn { get; private set; }

        public int RetrieveStatus() => IsLoggedOn ? 12 : 10;

        public void PerformLogOn(LogOnDetails logOnDetails)
        {
            if (logOnDetails.LogOnId != _options.User || logOnDetails.LogOnPassword != _options.Pin || logOnDetails.MerchantDepartmentId != _options.DepartmentId)
                throw Refuse(32, $"Log on of '{logOnDetails.LogOnId}' refused: invalid credentials");
            IsLoggedOn = true;
            Log($"Logged on: {logOnDetails.LogOnId}, department {logOnDetails.MerchantDepartmentId}");
        }

        public void PerformLogOff()
        {
            IsLoggedOn = false;
            Log("Logged off");
        }

        public Guid StartTransaction(TransactionDetails transactionDetails)
        {
            if (transactionDetails.Amount < MinimumAmount)
                throw Refuse(21, $"Amount {transactionDetails.Amount} is below the minimum {MinimumAmount}");
            if (transactionDetails.Amount > MaximumAmount)
                throw Refuse(22, $"Amount {transactionDetails.Amount} is above the maximum {MaximumAmount}");

            _transaction = new Transaction
            {
                Id = Guid.NewGuid(),
                TransactionDate = DateTime.Now,
                Amount = new AmountDetails { Amount = transactionDetails.Amount, TotalAmount = transactionDetails.Amount, CurrencyId = transactionDetails.CurrencyId },
                Status = 2,
                AuthorizationType = transactionDetails.AuthorizationType,
                CardAcceptorTransactionReference = transactionDetails.CardAcceptorTransactionReference
            };
            _transactions.Add(_transaction.Id, _transaction);
            _step = _options.Tip > 0 ? Step.Gratuity : Step.PaymentRequired;
            Log($"Transaction {_transaction.Id} started: type {transactionDetails.AuthorizationType}, amount {transactionDetails.Amount}, reference {transactionDetails.CardAcceptorTransactionReference}");
            return _transaction.Id;
        }

        public string StartPayment(string id, PaymentDetails paymentDetails)
        {
            if (!IsCurrent(id) || _step != Step.PaymentRequired || paymentDetails.PaymentProcessorId != _paymentProcessorId)
                throw Refuse(1, $"No payment is required for transaction {id} with processor {paymentDetails.PaymentProcessorId}");

            var payment = new Payment { Id = Guid.NewGuid().ToString(), Status = 2, AuthorizationType = _transaction.AuthorizationType };
            _transaction.Payments = new[] { payment };
            switch (_options.Card)
            {
                case CardKind.Signature:
                    Attach(approved: true);
                    _step = Step.Signature;
                    break;
                case CardKind.Declined:
                    Attach(approved: false);
                    _step = Step.Declined;
                    break;
                case CardKind.Referral:
                    _step = Step.VoiceReferral;
                    break;
                default:
                    _step = Step.Processing;
                    break;
            }
            var additional = string.Join(", ", (paymentDetails.AdditionalAmounts ?? new Dictionary<int, decimal>()).Select(x => $"type {x.Key}: {x.Value}"));
            Log($"Payment {payment.Id} of {paymentDetails.PaymentAmount} (additional amounts: {additional}) started with the {_options.Card} card");
            return payment.Id;
        }

        public void ProcessingDecisionMadeCardholderSignatureVerification(bool signatureValid)
        {
            if (_step != Step.Signature)
                throw Refuse(1, "No signature to verify");
            Log("Signature " + (signatureValid ? "accepted" : "refused"));
            Finish(signatureValid ? Step.Completed : Step.Cancelled);
        }

        /// <summary>
        /// A referral answered No is declined; Yes authorizes the payment.
        /// </summary>
        public void ProcessingDecisionMadeVoiceReferral(VoiceReferralDetails voiceReferralDetails)
        {
            if (_step != Step.VoiceReferral)
                throw Refuse(1, "No voice referral is waiting");
            Log("Voice referral " + (voiceReferralDetails.Decision ? "authorized" : "declined"));
            if (voiceReferralDetails.Decision)
            {
                _step = Step.Processing;
            }
            else
            {
                Attach(approved: false);
                _step = Step.Declined;
            }
        }

        public void CancelTransaction(string id, CancelTransactionDetails cancelTransactionDetails)
        {
            if (!Guid.TryParse(id, out var transactionId) || !_transactions.ContainsKey(transactionId))
                throw Refuse(1, $"No transaction {id}");
            if (IsCurrent(id) && _transaction.Status == 2)
                Finish(Step.Cancelled);
        }

        public Transaction RetrieveTransaction(string id)
        {
            if (!Guid.TryParse(id, out var transactionId) || !_transactions.TryGetValue(transactionId, out var transaction))
                throw Refuse(1, $"No transaction {id}");
            return transaction;
        }

        /// <summary>
        /// One poll: the manager as it stands, after which a step of a single poll moves on.
        /// </summary>
        public TransactionManager[] RetrieveTransactionManagers()
        {
            var manager = new TransactionManager { Transaction = _transaction, Status = Status() };
            switch (_step)
            {
                case Step.Gratuity:
                    _transaction.Amount.Gratuity = _options.Tip;
                    _transaction.Amount.TotalAmount = _transaction.Amount.Amount + _options.Tip;
                    Log($"Gratuity of {_options.Tip} added by the cardholder");
                    _step = Step.PaymentRequired;
                    break;
                case Step.Processing:
                    Attach(approved: true);
                    _step = Step.Receipts;
                    _receiptPolls = 0;
                    break;
                case Step.Receipts:
                    if (++_receiptPolls == ReceiptPolls)
                        Finish(Step.Completed);
                    break;
            }
            return new[] { manager };
        }

        public void StartStoredTransactionSubmission(StoredTransactionSubmissionDetails storedTransactionSubmissionDetails)
        {
            _submitting = true;
            Log($"Submission of {_stored.Count} stored transactions started (full settlement: {storedTransactionSubmissionDetails.PerformFullSettlement})");
        }

        /// <summary>
        /// One poll: while submitting, one stored transaction is sent (status 3); then idle (1).
        /// </summary>
        public TransactionStorageManager[] RetrieveTransactionStorageManagers()
        {
            var manager = new TransactionStorageManager { OutstandingTransactionSummarySubmissions = _stored.Count, SubmissionStatus = 1 };
            if (_submitting && _stored.Count > 0)
            {
                manager.SubmissionStatus = 3;
                // This stub only logs the first stored transaction and drops it from the list, one
                // per poll; nothing is sent anywhere, unlike the real service, which passes stored
                // transactions on.
                Log($"Transaction {_stored[0].Id} submitted");
                _stored.RemoveAt(0);
            }
            else
            {
                _submitting = false;
            }
            return new[] { manager };
        }

        /// <summary>
        /// The manager checks (3); a download then rises by a quarter a step until its updates
        /// are pending, and the manager is idle (2) again.
        /// </summary>
        public void CheckForUpdates()
        {
            _work.Add(() =>
            {
                Log($"Check for updates: {_available.Count} to download");
                var pending = _updates.PendingUpdateInformation;
                Change(3, pending, _updates.DownloadManagers[0]);
                if (_available.Count > 0)
                {
                    for (var percent = 0; percent < 100; percent += 25)
                    {
                        Change(3, pending, new DownloadManager { Status = DownloadManagerStatus.PerformingDownload, DownloadProgressPercentage = percent });
                        // In this stub each download step is only a pause, and progress reads 0,
                        // 25, 50 and 75, then 100 on completion; no update is fetched, unlike a
                        // real download.
                        Thread.Sleep(DownloadStepMilliseconds);
                    }
                    pending = pending.Concat(_available.Select(v => new PendingUpdateDetails { DeviceId = "T0000042", DeviceTypeId = "CPD", Version = v, EarliestApplicationDate = DateTime.Today, LatestApplicationDate = DateTime.Today.AddDays(30) })).ToArray();
                    _available.Clear();
                    Log($"Updates downloaded: {pending.Length} pending");
                    Change(2, pending, new DownloadManager { Status = DownloadManagerStatus.DownloadComplete, DownloadProgressPercentage = 100 });
                }
                else
                {
                    Change(2, pending, _updates.DownloadManagers[0]);
                }
            });
        }

        public UpdateManager[] RetrieveUpdateManagers() => new[] { _updates };

        /// <summary>
        /// The manager applies the update (5), then is idle (2) with the update no longer pending.
        /// </summary>
        public void StartInstallUpdate(string id, InstallUpdateDetails installUpdateDetails)
        {
            if (id != _updateManagerId.ToString() || _updates.PendingUpdateInformation.All(u => u.Version != installUpdateDetails.Version))
                throw Refuse(1, $"No pending update {installUpdateDetails.Version} in update manager {id}");
            _work.Add(() =>
            {
                var pending = _updates.PendingUpdateInformation;
                Change(5, pending, _updates.DownloadManagers[0]);
                // In this stub installing only logs and drops the version from the pending list;
                // nothing is applied to a device, unlike a real install.
                Log($"Update {installUpdateDetails.Version} installed");
                Change(2, pending.Where(u => u.Version != installUpdateDetails.Version).ToArray(), _updates.DownloadManagers[0]);
            });
        }

        /// <summary>
        /// Sets the update manager and pushes what changed: the download manager, then the manager.
        /// </summary>
        void Change(int status, PendingUpdateDetails[] pending, DownloadManager download)
        {
            var previous = _updates;
            var updates = new UpdateManager { Id = _updateManagerId, Status = status, PendingUpdateInformation = pending, DownloadManagers = new[] { download } };
            _updates = updates;
            if (download != previous.DownloadManagers[0])
                Publisher.Push("OnDownloadManagerChanged", c => c.OnDownloadManagerChanged(download));
            if (status != previous.Status || pending != previous.PendingUpdateInformation)
                Publisher.Push("OnUpdateManagerChanged", c => c.OnUpdateManagerChanged(updates));
        }

        public void StartUploadLogData(LogUploadDetails logUploadDetails)
        {
            if (logUploadDetails.InclusiveFromDateTime > logUploadDetails.InclusiveToDateTime)
                throw Refuse(1, "The log range ends before it starts");
            _uploadStage = 0;
            Log($"Log upload from {logUploadDetails.InclusiveFromDateTime:u} to {logUploadDetails.InclusiveToDateTime:u} started");
        }

        /// <summary>
        /// One poll: the upload's stage, after which it moves to the next until its last.
        /// </summary>
        public LogUploadManager[] RetrieveLogUploadManagers()
        {
            var manager = new LogUploadManager();
            var stages = _options.LogUploadFails ? FailedUploadStages : UploadStages;
            // In this stub progress comes only from the fixed table, one row per poll, and no log
            // data is read or sent, unlike a real upload; once the last row is reached, every
            // later poll repeats it.
            if (_uploadStage >= 0)
            {
                manager.Status = stages[_uploadStage, 0];
                manager.ProgressPercentage = stages[_uploadStage, 1];
                _uploadStage = Math.Min(_uploadStage + 1, stages.GetLength(0) - 1);
            }
            return new[] { manager };
        }

        TransactionManagerStatusDetails Status()
        {
            switch (_step)
            {
                case Step.Gratuity:
                    return new TransactionManagerStatusDetails { TransactionManagerStatus = 5, ReasonCode = 12 };
                case Step.PaymentRequired:
                    return new TransactionManagerStatusDetails
                    {
                        TransactionManagerStatus = 4,
                        ReasonCode = 8,
                        StatusData = new TransactionStartedPaymentRequired
                        {
                            ReasonCode = 8,
                            SupportedPaymentProcessors = new[] { new TransactionStartedPaymentRequiredEntry { PaymentProcessorId = _paymentProcessorId, PaymentProcessorType = 1 } }
                        }
                    };
                case Step.Processing:
                    return new TransactionManagerStatusDetails { TransactionManagerStatus = 1, ReasonCode = 36, StatusData = new PaymentManagerProcessing { ReasonCode = 28 } };
                case Step.Signature:
                    return new TransactionManagerStatusDetails { TransactionManagerStatus = 4, ReasonCode = 36, StatusData = new PaymentManagerProcessing { ReasonCode = 23 } };
                case Step.VoiceReferral:
                    return new TransactionManagerStatusDetails { TransactionManagerStatus = 4, ReasonCode = 36, StatusData = new PaymentManagerProcessing { ReasonCode = 30 } };
                case Step.Declined:
                    return new TransactionManagerStatusDetails { TransactionManagerStatus = 1, ReasonCode = 36, StatusData = new PaymentManagerProcessing { ReasonCode = 32 } };
                case Step.Receipts:
                    return new TransactionManagerStatusDetails { TransactionManagerStatus = 1, ReasonCode = 39 };
                case Step.Completed:
                    return new TransactionManagerStatusDetails { TransactionManagerStatus = 3, ReasonCode = 37 };
                case Step.Cancelled:
                    return new TransactionManagerStatusDetails { TransactionManagerStatus = 3 };
                default:
                    return new TransactionManagerStatusDetails();
            }
        }

        bool IsCurrent(string id) => Guid.TryParse(id, out var transactionId) && transactionId == _transaction.Id;

        /// <summary>
        /// The transaction ends: completed (3) or cancelled (4), and its payment with it.
        /// </summary>
        void Finish(Step step)
        {
            _step = step;
            _transaction.Status = step == Step.Completed ? 3 : 4;
            if (step == Step.Completed)
                _stored.Add(_transaction);
            foreach (var payment in _transaction.Payments ?? new Payment[0])
                payment.Status = _transaction.Status;
            Log($"Transaction {_transaction.Id} {(step == Step.Completed ? "completed" : "cancelled")}");
        }

        /// <summary>
        /// The cardholder and merchant receipts of the payment, in its print data.
        /// </summary>
        void Attach(bool approved)
        {
            _receiptNumber++;
            _transaction.Payments[0].PrintReceipts = new PrintReceipts
            {
                ReceiptPrintData = new[]
                {
                    Receipts.Create(1, _transaction, _options.Card, approved, _receiptNumber),
                    Receipts.Create(2, _transaction, _options.Card, approved, _receiptNumber)
                }
            };
        }

        static FaultException<IntegrationRequestDataValidationError> Refuse(int errorCode, string reason)
        {
            Log($"Refused ({errorCode}): {reason}");
            return new FaultException<IntegrationRequestDataValidationError>(new IntegrationRequestDataValidationError { ErrorCode = errorCode }, reason);
        }

        static void Log(string message) => Console.WriteLine("[TERMINAL] " + message);
    }
}
