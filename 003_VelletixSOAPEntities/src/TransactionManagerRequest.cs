/*
 * Request with no body fields: it serializes to an empty RetrieveTransactionManagers element, and
 * Action supplies that operation's action URI through ISoapAction.
 */
using System;
using System.Xml.Serialization;
using Velletix.SOAP.Interfaces;

namespace Velletix.SOAP.Entities
{
    [Serializable()]
    [XmlRoot(ElementName = "RetrieveTransactionManagers", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class TransactionManagerRequest : ISoapAction
    {
        [XmlIgnore]
        public string Action => $"http://velletix.com/axept/terminal/integration/IStandardIntegrationService/RetrieveTransactionManagers";
    }
}
