/*
 * Carries the fields printed on one receipt: store, address, terminal and card details, amounts,
 * outcome, verification method, message text, receipt type, print requirement, date and time.
 * Amounts are kept as text.
 */
using Velletix.Integration.Interfaces;

namespace Velletix.Integration
{
    public class VelletixReceipt : IVelletixReceipt
    {
        public string Number { get; set; }
        public string StoreName { get; set; }
        public VelletixReceiptAddress Address { get; set; }
        public VelletixReceiptTerminal Terminal { get; set; }
        public VelletixReceiptCardDetails CardDetails { get; set; }
        public string Reference { get; set; }
        public VelletixOperationType OperationType { get; set; }
        public string Amount { get; set; }
        /// <summary>
        /// Gratuity starts as "0.00", so a receipt built without a tip still shows a zero amount
        /// rather than null.
        /// </summary>
        public string Gratuity { get; set; } = "0.00";
        public string TotalAmount { get; set; }
        public int TransactionOutcome { get; set; }
        public int CardholderVerificationMethod { get; set; }
        public string TextMessage { get; set; }
        public VelletixReceiptType ReceiptType { get; set; }
        public VelletixReceiptPrintRequirement PrintRequirement { get; set; }
        public string ReceiptDate { get; set; }
        public string ReceiptTime { get; set; }
        public string SequenceNumber { get; set; }
        public string MessageNumber { get; set; }
    }
}
