/*
 * Maps an Amount element of the integration namespace to three string properties, so currency,
 * amount and total arrive as raw text and are never parsed as numbers during deserialization.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Amount", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class AmountTransactionResponse
    {
        [XmlElement(ElementName = "CurrencyId", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string CurrencyId { get; set; }

        [XmlElement(ElementName = "Amount", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string Amount { get; set; }

        [XmlElement(ElementName = "TotalAmount", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string TotalAmount { get; set; }
    }
}
