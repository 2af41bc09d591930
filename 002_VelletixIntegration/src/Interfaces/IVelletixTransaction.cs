using System;
using System.Collections.Generic;

namespace Velletix.Integration.Interfaces
{
    /// <summary>
    /// Interface to support Transaction Summary.
    /// </summary>
    public interface IVelletixTransaction
    {
        
        /// <summary>
        /// Unique GUID Id for this transaction.
        /// </summary>
        Guid Id { get; set; }

        /// <summary>
        /// Transaction Date
        /// </summary>
        DateTime Date { get; set; }

        /// <summary>
        /// A decimal value representing the amount to be paid.
        /// </summary>
        decimal Amount { get; set; }

        /// <summary>
        /// A decimal value representing the total amount paid.
        /// </summary>
        decimal TotalAmount { get; set; }

        /// <summary>
        /// The currency ID for the transaction (e.g. AUD, GBP).
        /// </summary>
        int CurrencyId { get; set; }

        /// <summary>
        /// A decimal value representing the gratuity amount.
        /// </summary>
        decimal Gratuity { get; set; }

        /// <summary>
        /// Unique GUID Id for the payment.
        /// </summary>
        string PaymentId { get; set; }

        /// <summary>
        /// Caller-supplied reference; CreateTransactionAsync and RefundAsync default it to an empty
        /// string.
        /// </summary>
        string TransactionReference { get; set; }

        /// <summary>
        /// The status of the transaction.
        /// </summary>
        VelletixTransactionStatus TransactionStatus { get; set; }

        /// <summary>
        /// A list of receipts to print.
        /// </summary>
        List<VelletixReceipt> Receipts { get; set; }
    }
}
