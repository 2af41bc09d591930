/*
 * One payment bound by Payments. Apart from Amount, CardDetails and PrintReceipts, every field is
 * a string, so ids, dates, types and codes are kept as sent and never fail parsing;
 * RetrieveTransactionPayment reads the same elements as int, DateTime and Guid instead.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Payment", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class TransactionPayment
    {
        [XmlElement(ElementName = "Id", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string Id { get; set; }

        [XmlElement(ElementName = "PaymentType", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string PaymentType { get; set; }

        [XmlElement(ElementName = "PaymentDate", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string PaymentDate { get; set; }

        /// <summary>
        /// Amount is typed, so its decimals are parsed even though the fields around it are
        /// strings.
        /// </summary>
        [XmlElement(ElementName = "Amount", Namespace = "http://velletix.com/axept/terminal/integration")]
        public TransactionPaymentAmount Amount { get; set; }

        [XmlElement(ElementName = "Status", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string Status { get; set; }

        [XmlElement(ElementName = "TransactionId", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string TransactionId { get; set; }

        [XmlElement(ElementName = "CardAcceptorPaymentReference", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string CardAcceptorPaymentReference { get; set; }

        [XmlElement(ElementName = "CardholderEngagementMethod", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string CardholderEngagementMethod { get; set; }

        [XmlElement(ElementName = "AuthorizationType", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string AuthorizationType { get; set; }

        [XmlElement(ElementName = "ErrorCode", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string ErrorCode { get; set; }

        /// <summary>
        /// Typed as object, so the serializer picks the runtime type from the element's xsi:type
        /// when it knows that type; callers must check the actual type before using it.
        /// </summary>
        [XmlElement(ElementName = "CardDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
        public object CardDetails { get; set; }

        /// <summary>
        /// Bound to the same PrintReceipts type that RetrieveTransactionPayment uses.
        /// </summary>
        [XmlElement(ElementName = "PrintReceipts", Namespace = "http://velletix.com/axept/terminal/integration")]
        public PrintReceipts PrintReceipts { get; set; }

        [XmlElement(ElementName = "AuthorizationCode", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string AuthorizationCode { get; set; }
    }
}
