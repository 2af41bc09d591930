/*
 * Request body for cancelling a transaction, serialized as a CancelTransaction element with
 * lowercase id and cancelTransactionDetails children; Action stays out of the XML and is exposed
 * through ISoapAction.
 */
using System;
using System.Xml.Serialization;
using Velletix.SOAP.Interfaces;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "CancelTransaction", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class CancelTransactionRequest : ISoapAction
    {
        /// <summary>
        /// Id is a Guid, so it is always written, as Guid.Empty if it was never set; a null
        /// CancelTransactionDetails is left out.
        /// </summary>
        [XmlElement(ElementName = "id", Namespace = "http://velletix.com/axept/terminal/integration")]
        public Guid Id { get; set; }

        [XmlElement(ElementName = "cancelTransactionDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string CancelTransactionDetails { get; set; }

        [XmlIgnore]
        public string Action => $"http://velletix.com/axept/terminal/integration/IStandardIntegrationService/CancelTransaction";
    }
}
