/*
 * Wraps a Payments element that holds a single Payment bound to TransactionPayment, whereas
 * RetrieveTransactionPayments collects repeated Payment elements into a list.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Payments", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class Payments
    {
        [XmlElement(ElementName = "Payment", Namespace = "http://velletix.com/axept/terminal/integration")]
        public TransactionPayment Payment { get; set; }
    }
}
