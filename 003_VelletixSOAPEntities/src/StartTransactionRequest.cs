/*
 * Request body for starting a transaction: a StartTransaction element wrapping one
 * transactionDetails child, plus the StartTransaction action URI exposed through ISoapAction.
 */
using System;
using System.Xml.Serialization;
using Velletix.SOAP.Interfaces;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "StartTransaction", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class StartTransactionRequest : ISoapAction
    {
        [XmlIgnore]
        public string Action => $"http://velletix.com/axept/terminal/integration/IStandardIntegrationService/StartTransaction";

        /// <summary>
        /// Created up front so callers can set its fields without a null check; as a result it is
        /// always serialized.
        /// </summary>
        [XmlElement(ElementName = "transactionDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
        public TransactionDetails TransactionDetails { get; set; } = new TransactionDetails();
    }
}
