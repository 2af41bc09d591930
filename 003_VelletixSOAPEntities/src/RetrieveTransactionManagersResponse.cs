/*
 * Top of the transaction-manager reply: RetrieveTransactionManagersResult leads to one
 * TransactionManager, whose Status and Transaction carry the current state. Integration maps the
 * xmlns:Integration namespace-declaration attribute and holds no transaction data.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "RetrieveTransactionManagersResponse", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class RetrieveTransactionManagersResponse
    {
        [XmlElement(ElementName = "RetrieveTransactionManagersResult", Namespace = "http://velletix.com/axept/terminal/integration")]
        public RetrieveTransactionManagersResult RetrieveTransactionManagersResult { get; set; }

        [XmlAttribute(AttributeName = "Integration", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Integration { get; set; }
    }
}
