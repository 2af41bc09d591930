using System;
using System.Runtime.Serialization;

namespace Velletix.Integration.VelletixService
{
    /// <summary>
    /// A transaction manager of the terminal: its status and the transaction it holds.
    /// </summary>
    [DataContract(Name = "TransactionManager", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class TransactionManager
    {
        [DataMember]
        public TransactionManagerStatusDetails Status { get; set; }

        [DataMember]
        public Transaction Transaction { get; set; }
    }

    /// <summary>
    /// StatusData carries one of the status-data contracts; the client reads it by reflection.
    /// </summary>
    [DataContract(Name = "TransactionManagerStatusDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    [KnownType(typeof(TransactionStartedPaymentRequired))]
    [KnownType(typeof(PaymentManagerProcessing))]
    public class TransactionManagerStatusDetails
    {
        [DataMember]
        public int TransactionManagerStatus { get; set; }

        /// <summary>
        /// The status's own reason. The status-data contracts carry another ReasonCode beside it.
        /// </summary>
        [DataMember]
        public int ReasonCode { get; set; }

        /// <summary>
        /// The serializer tags the value with its contract type. Only the two KnownType contracts
        /// above resolve; any other type makes deserialization throw. No data leaves null, so check
        /// for null before reflecting on it.
        /// </summary>
        [DataMember]
        public object StatusData { get; set; }
    }

    [DataContract(Name = "Transaction", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class Transaction
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public DateTime TransactionDate { get; set; }

        [DataMember]
        public AmountDetails Amount { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int AuthorizationType { get; set; }

        [DataMember]
        public string CardAcceptorTransactionReference { get; set; }

        /// <summary>
        /// Null, not empty, when the element is absent.
        /// </summary>
        [DataMember]
        public Payment[] Payments { get; set; }
    }

    [DataContract(Name = "AmountDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class AmountDetails
    {
        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public decimal Gratuity { get; set; }

        [DataMember]
        public decimal TotalAmount { get; set; }

        [DataMember]
        public int CurrencyId { get; set; }
    }

    [DataContract(Name = "Payment", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class Payment
    {
        /// <summary>
        /// Kept as a string, unlike Transaction.Id, so it isn't parsed or checked as a Guid.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int AuthorizationType { get; set; }

        [DataMember]
        public PrintReceipts PrintReceipts { get; set; }
    }

    [DataContract(Name = "PrintReceipts", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class PrintReceipts
    {
        [DataMember]
        public PrintDataContainer[] ReceiptPrintData { get; set; }
    }

    /// <summary>
    /// ReceiptData carries the receipt's Data.
    /// </summary>
    [DataContract(Name = "PrintDataContainer", Namespace = "http://velletix.com/axept/terminal/integration")]
    [KnownType(typeof(Data))]
    public class PrintDataContainer
    {
        [DataMember]
        public int ReceiptType { get; set; }

        [DataMember]
        public int ReceiptTypePrintRequirement { get; set; }

        /// <summary>
        /// Typed as object, and only Data is declared known, so receipt data of any other contract
        /// fails deserialization. Null when absent.
        /// </summary>
        [DataMember]
        public object ReceiptData { get; set; }
    }

    /// <summary>
    /// In the printing/eft namespace, not the integration one. Name and Namespace together are its
    /// identity on the wire.
    /// </summary>
    [DataContract(Name = "Outcome", Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    public class Outcome
    {
        [DataMember]
        public string TextMessage { get; set; }

        [DataMember]
        public int TransactionOutcome { get; set; }
    }

    [DataContract(Name = "Declaration", Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    public class Declaration
    {
    }
}
