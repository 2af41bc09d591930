/*
 * Binds only the xsi:nil attribute of a CardAcceptorTransactionReference element, so it records
 * whether the element was sent as nil and keeps none of its text.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "CardAcceptorTransactionReference", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class CardAcceptorTransactionReference
    {
        [XmlAttribute(AttributeName = "nil", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string Nil { get; set; }
    }
}
