/*
 * Reply to StartTransaction: the StartTransactionResult text is parsed as a Guid, the same type
 * that RetrieveTransactionRequest and CancelTransactionRequest send as id, and malformed text
 * fails deserialization. Integration maps the xmlns:Integration declaration.
 */
using System;
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "StartTransactionResponse", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class StartTransactionResponse
    {
        [XmlElement(ElementName = "StartTransactionResult", Namespace = "http://velletix.com/axept/terminal/integration")]
        public Guid StartTransactionResult { get; set; }

        [XmlAttribute(AttributeName = "Integration", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Integration { get; set; }
    }
}
