/*
 * Holds a single TransactionStartedPaymentRequiredEntry from the status-data namespace; it is
 * reached from StatusTransactionData.SupportedPaymentProcessors and binds one entry object rather
 * than a list.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "SupportedPaymentProcessors", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class SupportedPaymentProcessors
    {
        [XmlElement(ElementName = "TransactionStartedPaymentRequiredEntry", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public TransactionStartedPaymentRequiredEntry TransactionStartedPaymentRequiredEntry { get; set; }
    }
}
