/*
 * Typed payment amount in the base integration namespace: a currency id plus three decimals,
 * serialized under a root element named Amount that also contains a child Amount element.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Amount",
             Namespace = "http://velletix.com/axept/terminal/integration")]
    public class PaymentInfo
    {
        [XmlElement(ElementName = "CurrencyId",
                    Namespace = "http://velletix.com/axept/terminal/integration")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// Decimals are parsed independently of culture, so 12.50 reads while 12,50 makes
        /// deserialization throw; TotalAmount is stored as received, not computed from Amount and
        /// Gratuity.
        /// </summary>
        [XmlElement(ElementName = "Amount",
                    Namespace = "http://velletix.com/axept/terminal/integration")]
        public decimal Amount { get; set; }

        [XmlElement(ElementName = "Gratuity",
                    Namespace = "http://velletix.com/axept/terminal/integration")]
        public decimal Gratuity { get; set; }

        [XmlElement(ElementName = "TotalAmount",
                    Namespace = "http://velletix.com/axept/terminal/integration")]
        public decimal TotalAmount { get; set; }
    }
}
