/*
 * The transaction carried inside a TransactionManager. It binds most of the elements that
 * RetrieveTransactionResult does, but keeps Id and TransactionDate as raw strings, so unusual
 * formats pass through without failing deserialization. Status and AuthorizationType are ints,
 * which fail on non-numeric text and read 0 when absent.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Transaction", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class Transaction
    {
        [XmlElement(ElementName = "Id", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string Id { get; set; }

        [XmlElement(ElementName = "TransactionDate", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string TransactionDate { get; set; }

        /// <summary>
        /// The Amount element is bound to PaymentInfo here, not to RetrieveTransactionInfo as in
        /// RetrieveTransactionResult.
        /// </summary>
        [XmlElement(ElementName = "Amount", Namespace = "http://velletix.com/axept/terminal/integration")]
        public PaymentInfo Amount { get; set; }

        [XmlElement(ElementName = "Status", Namespace = "http://velletix.com/axept/terminal/integration")]
        public int Status { get; set; }

        [XmlElement(ElementName = "CardAcceptorTransactionReference", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string CardAcceptorTransactionReference { get; set; }

        [XmlElement(ElementName = "CardholderEngagementMethod", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string CardholderEngagementMethod { get; set; }

        [XmlElement(ElementName = "AuthorizationType", Namespace = "http://velletix.com/axept/terminal/integration")]
        public int AuthorizationType { get; set; }

        [XmlElement(ElementName = "ErrorCode", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string ErrorCode { get; set; }

        /// <summary>
        /// Reuses RetrieveTransactionPayments, so each payment is a typed
        /// RetrieveTransactionPayment.
        /// </summary>
        [XmlElement(ElementName = "Payments", Namespace = "http://velletix.com/axept/terminal/integration")]
        public RetrieveTransactionPayments Payments { get; set; }
    }
}
