/*
 * One transaction manager in the RetrieveTransactionManagers reply: its Id as text, its current
 * Status with polymorphic StatusData, and the Transaction it holds; an absent Status or
 * Transaction element leaves that property null.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "TransactionManager", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class TransactionManager
    {
        [XmlElement(ElementName = "Id", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string Id { get; set; }

        [XmlElement(ElementName = "Status", Namespace = "http://velletix.com/axept/terminal/integration")]
        public StatusTransactionResponse Status { get; set; }

        [XmlElement(ElementName = "Transaction", Namespace = "http://velletix.com/axept/terminal/integration")]
        public Transaction Transaction { get; set; }
    }
}
