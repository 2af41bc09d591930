namespace Velletix.Integration.Interfaces
{
    /// <summary>
    /// Receipt information with printing instructions.
    /// </summary>
    public interface IVelletixReceipt
    {
        /// <summary>
        /// Retailer's address.
        /// </summary>
        VelletixReceiptAddress Address { get; set; }

        /// <summary>
        ///Payment Amount
        /// </summary>
        string Amount { get; set; }

        /// <summary>
        /// Total Payment Amount
        /// </summary>
        string TotalAmount { get; set; }

        /// <summary>
        /// Gratuity Payment Amount
        /// </summary>
        string Gratuity { get; set; }

        /// <summary>
        /// Details of the Card.
        /// </summary>
        VelletixReceiptCardDetails CardDetails { get; set; }

        /// <summary>
        /// Receipt number (unique to the merchant location).
        /// </summary>
        string Number { get; set; }

        /// <summary>
        /// Message Number
        /// </summary>
        string MessageNumber { get; set; }

        /// <summary>
        /// The sale type (e.g. refund).
        /// </summary>
        VelletixOperationType OperationType { get; set; }

        /// <summary>
        /// Indicates the receipt print requirements.
        /// </summary>
        VelletixReceiptPrintRequirement PrintRequirement { get; set; }

        /// <summary>
        /// The type of receipt this object represents.
        /// </summary>
        VelletixReceiptType ReceiptType { get; set; }

        /// <summary>
        /// Reference.
        /// </summary>
        string Reference { get; set; }

        /// <summary>
        /// Retailer's shop name.
        /// </summary>
        string StoreName { get; set; }

        /// <summary>
        /// Terminal information.
        /// </summary>
        VelletixReceiptTerminal Terminal { get; set; }

        /// <summary>
        /// The text to print on the receipt.
        /// </summary>
        string TextMessage { get; set; }

        /// <summary>
        /// Transaction outcome
        /// </summary>
        int TransactionOutcome { get; set; }

        /// <summary>
        /// Receipt Date
        /// </summary>
        string ReceiptDate { get; set; }

        /// <summary>
        /// Receipt Time
        /// </summary>
        string ReceiptTime { get; set; }

        /// <summary>
        /// Receipt Sequence Number
        /// </summary>
        string SequenceNumber { get; set; }

        /// <summary>
        /// ReceiptCardholderVerificationMethod
        /// </summary>
        int CardholderVerificationMethod { get; set; }
    }
}
