/*
 * Typed view of one retrieved transaction: Id is parsed as a Guid, TransactionDate as an
 * xsd:dateTime, and Status and AuthorizationType as ints, so bad text in any of them fails the
 * whole read, while a missing element leaves the default. Transaction, used inside
 * TransactionManager, binds most of the same elements but keeps Id and TransactionDate as strings.
 */
using System;
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "RetrieveTransactionResult", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class RetrieveTransactionResult
    {
        [XmlElement(ElementName = "Id", Namespace = "http://velletix.com/axept/terminal/integration")]
        public Guid Id { get; set; }

        [XmlElement(ElementName = "TransactionDate", Namespace = "http://velletix.com/axept/terminal/integration")]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// The Amount element is bound to a property named TransactionInfo, so the breakdown is
        /// found there and not under an Amount property.
        /// </summary>
        [XmlElement(ElementName = "Amount", Namespace = "http://velletix.com/axept/terminal/integration")]
        public RetrieveTransactionInfo TransactionInfo { get; set; }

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

        [XmlElement(ElementName = "Payments", Namespace = "http://velletix.com/axept/terminal/integration")]
        public RetrieveTransactionPayments Payments { get; set; }

        [XmlAttribute(AttributeName = "i", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string I { get; set; }
    }
}
