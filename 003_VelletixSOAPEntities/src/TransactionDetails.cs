/*
 * Transaction parameters sent inside StartTransactionRequest. Value-type fields are always
 * written, so an untouched CurrencyId or AuthorizationType goes out as 0 and
 * CancelOnPaymentDecline as false, while a null CardAcceptorTransactionReference is left out.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "transactionDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class TransactionDetails
    {
        [XmlElement(ElementName = "CurrencyId", Namespace = "http://velletix.com/axept/terminal/integration")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// Written in invariant format and keeps the decimal's scale: 10.50m serializes as 10.50
        /// and 10.5m as 10.5.
        /// </summary>
        [XmlElement(ElementName = "Amount", Namespace = "http://velletix.com/axept/terminal/integration")]
        public decimal Amount { get; set; }

        [XmlElement(ElementName = "CardholderEngagementMethod", Namespace = "http://velletix.com/axept/terminal/integration")]
        public int CardholderEngagementMethod { get; set; }

        [XmlElement(ElementName = "CancelOnPaymentDecline", Namespace = "http://velletix.com/axept/terminal/integration")]
        public bool CancelOnPaymentDecline { get; set; }

        [XmlElement(ElementName = "AuthorizationType", Namespace = "http://velletix.com/axept/terminal/integration")]
        public int AuthorizationType { get; set; }

        [XmlElement(ElementName = "CardAcceptorTransactionReference", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string CardAcceptorTransactionReference { get; set; }
    }
}
