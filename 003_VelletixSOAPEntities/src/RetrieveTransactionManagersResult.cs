/*
 * Wraps exactly one TransactionManager element from the RetrieveTransactionManagers reply, as a
 * single object rather than a list.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "RetrieveTransactionManagersResult", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class RetrieveTransactionManagersResult
    {
        [XmlElement(ElementName = "TransactionManager", Namespace = "http://velletix.com/axept/terminal/integration")]
        public TransactionManager TransactionManager { get; set; }
    }
}
