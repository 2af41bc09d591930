/*
 * Amount breakdown of a payment bound by TransactionPayment, with the same elements and types as
 * RetrieveTransactionPaymentAmount; CurrencyId is an int and the three amounts are
 * invariant-format decimals, so a missing element reads 0 and empty or comma-separated text fails
 * deserialization.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Amount", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class TransactionPaymentAmount
    {
        [XmlElement(ElementName = "CurrencyId", Namespace = "http://velletix.com/axept/terminal/integration")]
        public int CurrencyId { get; set; }

        [XmlElement(ElementName = "Amount", Namespace = "http://velletix.com/axept/terminal/integration")]
        public decimal Amount { get; set; }

        [XmlElement(ElementName = "Gratuity", Namespace = "http://velletix.com/axept/terminal/integration")]
        public decimal Gratuity { get; set; }

        [XmlElement(ElementName = "TotalAmount", Namespace = "http://velletix.com/axept/terminal/integration")]
        public decimal TotalAmount { get; set; }
    }
}
