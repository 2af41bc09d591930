/*
 * Typed amount breakdown of a retrieved transaction, which RetrieveTransactionResult binds under
 * its Amount element; currency is an int and most amounts are decimals parsed in invariant XML
 * format, so 12.50 reads as 12.50m while 12,50 fails.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Amount", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class RetrieveTransactionInfo
    {
        [XmlElement(ElementName = "CurrencyId", Namespace = "http://velletix.com/axept/terminal/integration")]
        public int CurrencyId { get; set; }

        [XmlElement(ElementName = "Amount", Namespace = "http://velletix.com/axept/terminal/integration")]
        public decimal Amount { get; set; }

        [XmlElement(ElementName = "Cashback", Namespace = "http://velletix.com/axept/terminal/integration")]
        public decimal Cashback { get; set; }

        [XmlElement(ElementName = "Gratuity", Namespace = "http://velletix.com/axept/terminal/integration")]
        public decimal Gratuity { get; set; }

        /// <summary>
        /// CharitableDonation and Surcharge stay strings, so any value is kept as text, whereas an
        /// empty element for one of the decimal fields makes deserialization throw.
        /// </summary>
        [XmlElement(ElementName = "CharitableDonation", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string CharitableDonation { get; set; }

        [XmlElement(ElementName = "TotalAmount", Namespace = "http://velletix.com/axept/terminal/integration")]
        public decimal TotalAmount { get; set; }

        [XmlElement(ElementName = "Surcharge", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string Surcharge { get; set; }
    }
}
