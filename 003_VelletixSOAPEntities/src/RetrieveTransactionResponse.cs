/*
 * Outer element of the RetrieveTransaction reply, holding one RetrieveTransactionResult; Xmlns
 * binds an unqualified attribute named xmlns and carries no transaction data.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "RetrieveTransactionResponse", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class RetrieveTransactionResponse
    {
        [XmlElement(ElementName = "RetrieveTransactionResult", Namespace = "http://velletix.com/axept/terminal/integration")]
        public RetrieveTransactionResult RetrieveTransactionResult { get; set; }

        [XmlAttribute(AttributeName = "xmlns")]
        public string Xmlns { get; set; }
    }
}
