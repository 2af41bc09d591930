/*
 * One Payment entry in a retrieved transaction's payment list, gathered by
 * RetrieveTransactionPayments. Unlike TransactionPayment, it parses PaymentType and
 * AuthorizationType as ints, PaymentDate as an xsd:dateTime and TransactionId as a Guid, so
 * malformed text in any of these makes the whole deserialization throw, and a missing element
 * leaves the default (0, DateTime.MinValue, Guid.Empty).
 */
using System;
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Payment", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class RetrieveTransactionPayment
    {
        [XmlElement(ElementName = "Id", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string Id { get; set; }

        [XmlElement(ElementName = "PaymentType", Namespace = "http://velletix.com/axept/terminal/integration")]
        public int PaymentType { get; set; }

        [XmlElement(ElementName = "PaymentDate", Namespace = "http://velletix.com/axept/terminal/integration")]
        public DateTime PaymentDate { get; set; }

        [XmlElement(ElementName = "Amount", Namespace = "http://velletix.com/axept/terminal/integration")]
        public RetrieveTransactionPaymentAmount Amount { get; set; }

        /// <summary>
        /// Status stays raw text here, although RetrieveTransactionResult reads its own Status as
        /// an int.
        /// </summary>
        [XmlElement(ElementName = "Status", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string Status { get; set; }

        [XmlElement(ElementName = "TransactionId", Namespace = "http://velletix.com/axept/terminal/integration")]
        public Guid TransactionId { get; set; }

        [XmlElement(ElementName = "CardAcceptorPaymentReference", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string CardAcceptorPaymentReference { get; set; }

        [XmlElement(ElementName = "CardholderEngagementMethod", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string CardholderEngagementMethod { get; set; }

        [XmlElement(ElementName = "AuthorizationType", Namespace = "http://velletix.com/axept/terminal/integration")]
        public int AuthorizationType { get; set; }

        [XmlElement(ElementName = "ErrorCode", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string ErrorCode { get; set; }

        /// <summary>
        /// PrintReceipts is bound to the PrintReceipts type; CardDetails, which TransactionPayment
        /// carries, has no property here, so that element is skipped when present.
        /// </summary>
        [XmlElement(ElementName = "PrintReceipts", Namespace = "http://velletix.com/axept/terminal/integration")]
        public PrintReceipts PrintReceipts { get; set; }

        [XmlElement(ElementName = "AuthorizationCode", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string AuthorizationCode { get; set; }
    }
}
