/*
 * Drives card transactions on the terminal through the generated service client: starting sales or
 * refunds, submitting a payment with a chosen payment processor, answering signature and voice
 * referral decisions, cancelling, and reading stored-transaction status. GetStatus and the
 * status-change handler both pass the first transaction manager returned by the service through
 * ProcessStatus. ProcessStatus turns raw status numbers, reason codes and loosely typed StatusData
 * into a VelletixTransactionInfo that tells the caller what step comes next. CreateReceipt
 * flattens each payment's print data into VelletixReceipt objects, reading fields by property
 * name. The currency id is taken once from settings and used for every transaction started.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velletix.Exceptions;
using Velletix.Infrastructure;
using Velletix.Integration.Interfaces;
using Velletix.Integration.VelletixService;

namespace Velletix.Integration.Managers
{
    /// <summary>
    /// Built by GetTransactionStorageStatus from the first storage manager only: its
    /// SubmissionStatus cast to the enum and its OutstandingTransactionSummarySubmissions value.
    /// </summary>
    internal struct TransactionStorageStatusResult
    {
        public TransactionStorageSubmissionStatus Status { get; set; }
        public int Summary { get; set; }
    }

    internal class TransactionManager : BaseManager
    {
        /// <summary>
        /// Copied from settings in the constructor, so a later change to settings.CurrencyId does
        /// not reach transactions started by this instance.
        /// </summary>
        private readonly int _currencyId;
        /// <summary>
        /// Raised by the status-change handler with the ProcessStatus result; it is null-checked,
        /// so with no subscribers raising it does nothing.
        /// </summary>
        public event OnChangeStatus OnChangeStatus;

        /// <summary>
        /// Sends the voice referral decision; called without an argument it sends false. It answers
        /// the state ProcessStatus flags through IsVoiceReferralRequired.
        /// </summary>
        public Task VoiceReferralProcessingDecisionAsync(bool val = false) => _velletixService.ProcessingDecisionMadeVoiceReferralAsync(new VoiceReferralDetails { Decision = val });

        public TransactionManager(StandardIntegrationServiceClient velletixService, ITerminalSettings settings) : base(velletixService, settings)
        {
            _currencyId = settings.CurrencyId;
        }

        /// <summary>
        /// Converts a status change from the service into VelletixTransactionInfo and raises
        /// OnChangeStatus. Being async void, any exception thrown here is not observed by a caller.
        /// </summary>
        private async void _subscriberService_OnChangeTransactionStatus(VelletixService.TransactionManager transactionManager)
        {
            var info = await ProcessStatus(transactionManager);
            OnChangeStatus?.Invoke(info);
        }

        /// <summary>
        /// Always requests full settlement; this method has no way to submit stored transactions
        /// without it.
        /// </summary>
        public Task StartStoredTransactionSubmissionAsync() => _velletixService.StartStoredTransactionSubmissionAsync(new StoredTransactionSubmissionDetails { PerformFullSettlement = true });

        /// <summary>
        /// Получает статус менеджера
        /// </summary>
        public async Task<TransactionStorageStatusResult> GetTransactionStorageStatus()
        {
            // Only the first storage manager returned is read; any others are ignored.
            var managers = await _velletixService.RetrieveTransactionStorageManagersAsync();
            var manager = managers.FirstOrDefault();
            // An empty list, or a null first element, becomes a VelletixOperationException rather
            // than a null dereference below.
            if (manager is null) throw new VelletixOperationException("Failed to retrieve transaction storage manager status");
            // SubmissionStatus is cast directly, so a value the enum does not name passes through
            // as an unnamed enum value.
            return new TransactionStorageStatusResult
            {
                Status = (TransactionStorageSubmissionStatus)manager.SubmissionStatus,
                Summary = manager.OutstandingTransactionSummarySubmissions
            };
        }
        /// <summary>
        /// Основной метод для подвтерждения подписи
        /// </summary>
        /// <param name="isValid">
        /// <para><strong>true</strong> - переход на следующее сосотояние проводки операции</para>
        /// <para><strong>false</strong> - сообщается забанкуром об отмене проводки операции</para>
        /// <para><strong>true</strong> - можно выполнить таки метод <see cref="StartPayment(Guid, Guid, decimal, IEnumerable{VelletixPayment}, string)"/></para>
        /// </param>
        public Task SignatureVerification(bool isValid) => _velletixService.ProcessingDecisionMadeCardholderSignatureVerificationAsync(isValid);

        /// <summary>
        /// Метод для прохождения операции
        /// </summary>
        /// <param name="transactionId">Идентификатор проводки операции</param>
        /// <param name="paymentProcessorId">Платежная система</param>
        /// <param name="amount">Еденая сумма плюс транзакция подсчитывается автоматически</param>
        /// <param name="additionalAmounts">Итоговая сумма плюс все указанные транзакции</param>
        /// <returns>Возвращает идентификатор операции</returns>
        public Task<string> StartPayment(Guid transactionId, Guid paymentProcessorId, decimal amount, IEnumerable<VelletixPayment> additionalAmounts = null, string authorizationPassword = "") => _velletixService.StartPaymentAsync(transactionId.ToString(), new PaymentDetails
        {
            PaymentProcessorId = paymentProcessorId,
            PaymentAmount = amount,
            AdditionalAmounts = additionalAmounts != null ? additionalAmounts.ToDictionary(k => (int)k.Type, val => val.Amount) : null,
            AuthorizationTypePassword = authorizationPassword
        });

        /// <summary>
        /// Получает состояние проводки операции
        /// </summary>
        /// <param name="id">идентификатор проводки операции</param>
        public async Task<VelletixTransaction> GetTransaction(Guid id)
        {
            // The Guid is sent in its default hyphenated string form, the same form StartPayment
            // and CancelTransactionAsync use for the transaction id.
            var transaction = await _velletixService.RetrieveTransactionAsync(id.ToString());
            // Amount, currency, gratuity and total are taken from the transaction's Amount block
            // as returned, with no recomputation here.
            var amount = transaction.Amount.Amount;
            var date = transaction.TransactionDate;
            var currencyId = transaction.Amount.CurrencyId;
            var gratuity = transaction.Amount.Gratuity;
            var totalAmount = transaction.Amount.TotalAmount;
            // Cast directly, unlike ProcessStatus, which maps the same kind of value through
            // ToEnum with NotSet as the fallback.
            var transactionStatus = (VelletixTransactionStatus)transaction.Status;
            // Only the first payment's id is exposed; PaymentId is null when Payments is null or
            // empty.
            var paymentId = transaction.Payments?.FirstOrDefault()?.Id;
            var transactionReference = transaction.CardAcceptorTransactionReference;
            // Receipts come from every payment, not only the first; a null payment array yields an
            // empty list.
            var receipt = CreateReceipt(transaction.Payments);

            return new VelletixTransaction
            {
                Amount = amount,
                Date = date,
                Id = id,
                CurrencyId = currencyId,
                Gratuity = gratuity,
                TotalAmount = totalAmount,
                TransactionStatus = transactionStatus,
                PaymentId = paymentId,
                TransactionReference = transactionReference,
                Receipts = receipt
            };
        }

        /// <summary>
        /// Отменяет проводку операции
        /// </summary>
        /// <param name="id">идентификатор проводки операции</param>
        public Task CancelTransactionAsync(Guid id) => _velletixService.CancelTransactionAsync(id.ToString(), new CancelTransactionDetails { });

        /// <summary>
        /// Builds the same TransactionDetails as StartTransactionAsync but with the Refund
        /// authorization type. The result is exposed as a plain Task, so this signature does not
        /// hand back the new transaction's Guid.
        /// </summary>
        public Task Refund(decimal amount, string transactionReference = "") => _velletixService.StartTransactionAsync(new TransactionDetails
        {
            Amount = amount,
            AuthorizationType = (int)VelletixOperationType.Refund,
            CardholderEngagementMethod = 1,
            CurrencyId = _currencyId,
            CardAcceptorTransactionReference = transactionReference
        });

        /// <summary>
        /// Returns the id of the new transaction, which GetTransaction, StartPayment and
        /// CancelTransactionAsync take as input; operationType defaults to Sale.
        /// </summary>
        public Task<Guid> StartTransactionAsync(decimal amount, string transactionReference = "", VelletixOperationType operationType = VelletixOperationType.Sale) => _velletixService.StartTransactionAsync(new TransactionDetails
        {
            Amount = amount,
            AuthorizationType = (int)operationType,
            CardholderEngagementMethod = 1,
            CurrencyId = _currencyId,
            CardAcceptorTransactionReference = transactionReference
        });

        /// <summary>
        /// Обрабатывает статус
        /// </summary>
        private async Task<VelletixTransactionInfo> ProcessStatus(VelletixService.TransactionManager manager)
        {
            var transactId = manager.Transaction.Id;
            // Manager-level reason code; the decline branch below may overwrite it with
            // PaymentBeingDecline.
            var reasonCode = manager.Status.ReasonCode.ToEnum<VelletixReasonCode>(VelletixReasonCode.NotSet);

            // Each raw number is mapped through ToEnum with NotSet given as the fallback value.
            var status = manager.Status.TransactionManagerStatus.ToEnum<VelletixTransactionManagerStatus>(VelletixTransactionManagerStatus.NotSet);
            var operationType = manager.Transaction.AuthorizationType.ToEnum<VelletixOperationType>(VelletixOperationType.NotSet);
            var transactionStatus = manager.Transaction.Status.ToEnum<VelletixTransactionStatus>(VelletixTransactionStatus.NotSet);

            var gratuity = manager.Transaction.Amount.Gratuity;

            var paymentStatus = manager.Transaction.Payments?.FirstOrDefault()?.Status.ToEnum<VelletixTransactionStatus>(VelletixTransactionStatus.NotSet);

            // StatusData is loosely typed, so its fields are read by property name through
            // GetPropertyValue.
            var statusData = manager.Status?.StatusData;

            // The reason code inside StatusData, kept apart from the manager's own reasonCode
            // because several decisions below test both.
            var paymentManagerReasonCode = statusData.GetPropertyValue<int>("ReasonCode").ToEnum(VelletixReasonCode.NotSet);

            string message = "";
            // A decline reported in StatusData replaces the manager-level reason, so callers see
            // PaymentBeingDecline and receive receipts further down.
            if (paymentManagerReasonCode == VelletixReasonCode.PaymentBeingDecline)
            {
                reasonCode = VelletixReasonCode.PaymentBeingDecline;
                // The manager is fetched again because receipt data for the decline may not be
                // there yet; from here on, manager refers to the re-fetched object, and the later
                // CreateReceipt call reads that object.
                var newManagers = await _velletixService.RetrieveTransactionManagersAsync();
                manager = newManagers.FirstOrDefault();
                var printingData = manager.Transaction.Payments.FirstOrDefault().PrintReceipts;
                int counter = 0;
                // Polls until the first payment has a non-empty ReceiptPrintData array, at most 10
                // more times. Each round fetches and then waits 500 ms, so the worst case is 11
                // fetches in total and about 5 seconds of delay.
                while ((printingData?.ReceiptPrintData == null || printingData?.ReceiptPrintData.Length == 0) && counter < 10)
                {
                    newManagers = await _velletixService.RetrieveTransactionManagersAsync();
                    manager = newManagers.FirstOrDefault();
                    printingData = manager.Transaction.Payments.FirstOrDefault().PrintReceipts;
                    await System.Threading.Tasks.Task.Delay(500);
                    counter++;
                }

                // Fixed display text set only for a decline; in every other case DisplayMessage
                // stays empty.
                message = "Issuer Decline - Cardholder should contact issuer";
            }

            // Feeds IsVoiceReferralRequired; the password flag for PaymentInfo is the separate
            // passwordIsRequired read below.
            var isPasswordRequired = paymentManagerReasonCode == VelletixReasonCode.WaitingForVoiceReferralPerformed;

            // Only the first supported payment processor is used. With no StatusData or no
            // processors the id stays Guid.Empty, and the type becomes 0 through the ?? further
            // down.
            var paymentProcessor = statusData?.GetPropertyValue<System.Collections.Generic.List<object>>("SupportedPaymentProcessors")?.FirstOrDefault();
            Guid paymentProcessorId = paymentProcessor?.GetPropertyValue<Guid>("PaymentProcessorId") ?? Guid.Empty;

            int? paymentProcessorType = paymentProcessor?.GetPropertyValue<int>("PaymentProcessorType");

            // Falls back to false when StatusData is absent.
            bool passwordIsRequired = statusData?.GetPropertyValue<bool>("AuthorizationTypePasswordRequired") ?? false;

            // A payment is reported as required only when the manager reason is
            // TransactionStartedPaymentRequired and a processor id was found.
            var isNeedPayment = paymentProcessorId != Guid.Empty && reasonCode == VelletixReasonCode.TransactionStartedPaymentRequired;

            // All three conditions must hold together: the StatusData reason asks for signature
            // verification, the manager reason is ProcessingPayment, and the manager is waiting on
            // a card acceptor action.
            var isSignatureVerification = paymentManagerReasonCode == VelletixReasonCode.WaitingCardAcceptorToVerifyCardholderSignature &&
                                          reasonCode == VelletixReasonCode.ProcessingPayment &&
                                          status == VelletixTransactionManagerStatus.IsWaitingCardAcceptorAction;

            var info = new VelletixTransactionInfo
            {
                Id = transactId,
                ManagerStatus = status,
                TransactionStatus = transactionStatus,
                IsPaymentRequired = isNeedPayment,
                OperationType = operationType,
                ReasonCode = reasonCode,
                IsSignatureVerification = isSignatureVerification,
                PaymentInfo = new VelletixPaymentInfo
                {
                    PaymentProcessorId = paymentProcessorId,
                    PaymentProcessorType = paymentProcessorType ?? 0,
                    PasswordRequired = passwordIsRequired
                },
                IsVoiceReferralRequired = isPasswordRequired,
                DisplayMessage = message
            };
            // Gratuity is reported as an additional payment only when it is positive. For example,
            // a gratuity of 1.50 gives one Gratuity entry of 1.50, while 0 leaves
            // AdditionalPayments unset.
            if (gratuity > 0)
                info.PaymentInfo.AdditionalPayments = new List<VelletixPayment>
                {
                    new VelletixPayment
                    {
                        Amount = gratuity,
                        Type = VelletixPaymentSumType.Gratuity
                    }
                };

            // Receipts are attached for signature checks, receipt printing and declines. In the
            // decline case manager is the re-fetched object, so the receipts reflect the polled
            // data.
            if (isSignatureVerification)
            {
                info.Receipts = CreateReceipt(manager.Transaction.Payments);
            }

            if (reasonCode == VelletixReasonCode.NeedToPrintPaymentReceipt ||
                reasonCode == VelletixReasonCode.PaymentBeingDecline)
            {
                info.Receipts = CreateReceipt(manager.Transaction.Payments);
            }

            return info;
        }

        /// <summary>
        /// Получает статус проводки операция
        /// </summary>
        public async Task<VelletixTransactionInfo> GetStatus()
        {
            var managers = await _velletixService.RetrieveTransactionManagersAsync();
            var manager = managers.FirstOrDefault();
            // Uses the same first-manager rule as the change handler; an empty list becomes a
            // VelletixOperationException before ProcessStatus runs.
            if (manager is null) throw new VelletixOperationException("Failed to retrieve transaction manager status");
            return await ProcessStatus(manager);
        }

        /// <summary>
        /// Produces one VelletixReceipt for each ReceiptPrintData item of each payment. For
        /// example, two payments with two items each give four receipts. Fields are read by
        /// property name from the CardAcceptor, Payment, Outcome, Acquirer, CardDetails and
        /// Timestamp blocks.
        /// </summary>
        private List<VelletixReceipt> CreateReceipt(Payment[] payments)
        {
            var receipts = new List<VelletixReceipt>();
            // Returns an empty list, never null, so callers can assign the result directly.
            if (payments == null)
                return receipts;
            foreach (var payment in payments)
            {
                var operType = payment.AuthorizationType.ToEnum<VelletixOperationType>(VelletixOperationType.NotSet);
                // Payments without print data add no receipts.
                if (payment?.PrintReceipts?.ReceiptPrintData != null)
                {
                    foreach (var item in payment.PrintReceipts.ReceiptPrintData)
                    {
                        // Mapped through ToEnum with no fallback argument, unlike the receipt type
                        // on the next line.
                        var printRequirement = item.ReceiptTypePrintRequirement.ToEnum<VelletixReceiptPrintRequirement>();
                        var receiptType = item.ReceiptType.ToEnum<VelletixReceiptType>(VelletixReceiptType.NotSet);

                        var card = item.ReceiptData.GetPropertyValue<object>("CardAcceptor");

                        var country = card.GetPropertyValue<string>("CountryName");
                        var state = card.GetPropertyValue<string>("CountyState");
                        var townCity = card.GetPropertyValue<string>("TownCity");
                        var zipCode = card.GetPropertyValue<string>("PostZipCode");
                        var number = card.GetPropertyValue<string>("ReceiptNumber");
                        var reference = card.GetPropertyValue<string>("Reference");
                        var storeName = card.GetPropertyValue<string>("StoreName");
                        // The card acceptor's Name becomes the terminal name, while StoreName is
                        // read separately.
                        var terminalName = card.GetPropertyValue<string>("Name");

                        var receiptData = item.GetPropertyValue<object>("ReceiptData");
                        var paymentData = receiptData.GetPropertyValue<object>("Payment");
                        // Amounts are kept as the strings held in the receipt data and are not
                        // parsed to decimal.
                        var amount = paymentData.GetPropertyValue<string>("CardAcceptorPaymentAmount");
                        var totalAmount = paymentData.GetPropertyValue<string>("CardAcceptorTotalAmount");
                        var gratuity = paymentData.GetPropertyValue<string>("CardAcceptorGratuityAmount");
                        var transactionSource = paymentData.GetPropertyValue<int>("TransactionSource").ToEnum<VelletixTransactionSource>(VelletixTransactionSource.NotSet);

                        var outcome = receiptData.GetPropertyValue<object>("Outcome");
                        var cardholderVerificationMethod = receiptData.GetPropertyValue<int>("CardholderVerificationMethod");

                        var textMessage = outcome.GetPropertyValue<string>("TextMessage");
                        var transactionOutcome = outcome.GetPropertyValue<int>("TransactionOutcome");

                        var acquirer = receiptData.GetPropertyValue<object>("Acquirer");

                        var cardAcceptorNumber = acquirer.GetPropertyValue<string>("CardAcceptorNumber");
                        var terminalId = acquirer.GetPropertyValue<string>("TerminalId");
                        var messageNumber = acquirer.GetPropertyValue<string>("MessageNumber");

                        var cardData = receiptData.GetPropertyValue<object>("CardDetails");

                        // Prefers ApplicationPreferredName and falls back to ApplicationLabel when
                        // the preferred name is null, empty or whitespace.
                        var cardName = !String.IsNullOrWhiteSpace(cardData.GetPropertyValue<string>("ApplicationPreferredName")) ? cardData.GetPropertyValue<string>("ApplicationPreferredName") : cardData.GetPropertyValue<string>("ApplicationLabel");
                        var cardApplicationIdentifier = cardData.GetPropertyValue<string>("ApplicationIdentifier");
                        var cardPrimaryAccountNumber = cardData.GetPropertyValue<string>("PrimaryAccountNumber");
                        var sequenceNumber = cardData.GetPropertyValue<string>("ApplicationPrimaryAccountNumberSequenceNumber");
                        var cardApplicationEffectiveDate = cardData.GetPropertyValue<string>("ApplicationEffectiveDate");
                        var cardExpirationDate = cardData.GetPropertyValue<string>("ApplicationExpirationDate");

                        var times = receiptData.GetPropertyValue<object>("Timestamp");
                        var paymentDate = times.GetPropertyValue<string>("DateOfPayment");
                        var paymentTime = times.GetPropertyValue<string>("TimeOfPayment");

                        receipts.Add(new VelletixReceipt
                        {
                            OperationType = operType,
                            PrintRequirement = printRequirement,
                            Address = new VelletixReceiptAddress
                            {
                                Country = country,
                                State = state,
                                TownCity = townCity,
                                ZipCode = zipCode
                            },
                            Amount = amount,
                            TotalAmount = totalAmount,
                            Gratuity = gratuity,
                            Number = number,
                            MessageNumber = messageNumber,
                            ReceiptType = receiptType,
                            Reference = reference,
                            StoreName = storeName,
                            TextMessage = textMessage,
                            TransactionOutcome = transactionOutcome,
                            CardholderVerificationMethod = cardholderVerificationMethod,
                            Terminal = new VelletixReceiptTerminal
                            {
                                CardAcceptorNumber = cardAcceptorNumber,
                                TerminalId = terminalId,
                                Name = terminalName
                            },
                            CardDetails = new VelletixReceiptCardDetails
                            {
                                CardName = cardName,
                                TransactionSource = transactionSource,
                                Number = cardPrimaryAccountNumber,
                                ApplicationIdentifier = cardApplicationIdentifier,
                                ApplicationEffectiveData = cardApplicationEffectiveDate,
                                ApplicationExpirationDate = cardExpirationDate
                            },
                            ReceiptDate = paymentDate,
                            ReceiptTime = paymentTime,
                            SequenceNumber = sequenceNumber,

                        });
                    }
                }
            }
            return receipts;
        }
    }
}
