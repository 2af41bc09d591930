/*
 * Collects every Payment child of a Payments element into Items; XmlElement on the list makes the
 * entries sit directly inside Payments, with no extra wrapper element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Payments", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class RetrieveTransactionPayments
    {
        [XmlElement(ElementName = "Payment", Namespace = "http://velletix.com/axept/terminal/integration")]
        public List<RetrieveTransactionPayment> Items { get; set; }
    }
}
