/*
 * One supported payment processor entry: PaymentProcessorId is parsed as a Guid and
 * PaymentProcessorType as an int, both from the status-data namespace; malformed text fails
 * deserialization, and a missing element leaves Guid.Empty or 0.
 */
using System;
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "TransactionStartedPaymentRequiredEntry", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class TransactionStartedPaymentRequiredEntry
    {
        [XmlElement(ElementName = "PaymentProcessorId", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public Guid PaymentProcessorId { get; set; }

        [XmlElement(ElementName = "PaymentProcessorType", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public int PaymentProcessorType { get; set; }
    }
}
