using System;
using System.Threading.Tasks;
using Velletix.Integration.Services;

namespace Velletix.Integration.Interfaces
{
    /// <summary>
    /// Card transaction operations, with callback properties for each terminal event that needs a
    /// decision or notice.
    /// </summary>
    public interface ITransactionService {

        /// <summary>
        /// These are assignable delegate properties, not events, so setting one replaces any
        /// earlier handler.
        /// </summary>
        OnTransactionStatusChange OnTransactionStatusChange { get; set; }

        OnSignatureVerification OnSignatureVerification { get; set; }

        OnVoiceVerification OnVoiceVerification { get; set; }

        OnDeclinedPayment OnDeclinedPayment { get; set; }

        OnTransactionStorageSubmission OnTransactionStorageSubmission { get; set; }

        /// <summary>
        /// Only receipt printing is a true event, so several subscribers can receive it.
        /// </summary>
        event OnNeedPrintPaymentReceipt OnNeedPrintPaymentReceipt;

        /// <summary>
        /// Start a payment.
        /// </summary>
        /// <param name="amount">Amount</param>
        /// <returns>Transaction</returns>
        Task<IVelletixTransaction> CreateTransactionAsync(decimal amount, string transactionReference = "");

        /// <summary>
        /// Cancel a transaction
        /// </summary>
        /// <param name="id">Unique ID for the transaction.</param>
        Task CancelTransactionAsync(Guid id);

        /// <summary>
        /// Start the process for a Refund
        /// </summary>
        Task<IVelletixTransaction> RefundAsync(decimal amount, string transactionReference = "");

        /// <summary>
        /// Check permanace of the device.
        /// </summary>
        Task<bool> IsDeviceEnabled();

        /// <summary>
        /// Ends the session with the terminal service; the bool reports whether log off succeeded.
        /// </summary>
        Task<bool> LogoutAsync();

        /// <summary>
        /// Start the stored transaction submission
        /// </summary>
        Task StartStoredTransactionSubmissionAsync();


    }
}
