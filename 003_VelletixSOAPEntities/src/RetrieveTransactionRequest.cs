/*
 * Request body asking for one transaction by its Guid id, serialized as RetrieveTransaction with a
 * lowercase id child; Action gives the RetrieveTransaction action URI via ISoapAction and stays
 * out of the XML.
 */
using System;
using System.Xml.Serialization;
using Velletix.SOAP.Interfaces;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "RetrieveTransaction", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class RetrieveTransactionRequest : ISoapAction
    {
        [XmlElement(ElementName = "id", Namespace = "http://velletix.com/axept/terminal/integration")]
        public Guid Id { get; set; }

        [XmlIgnore]
        public string Action => $"http://velletix.com/axept/terminal/integration/IStandardIntegrationService/RetrieveTransaction";
    }
}
