/*
 * A transaction manager's Status: two int codes plus a polymorphic StatusData whose runtime type
 * follows its xsi:type. An absent code reads as 0, so a 0 looks the same as a missing element.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Status", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class StatusTransactionResponse
    {
        [XmlElement(ElementName = "TransactionManagerStatus", Namespace = "http://velletix.com/axept/terminal/integration")]
        public int TransactionManagerStatus { get; set; }

        [XmlElement(ElementName = "ReasonCode", Namespace = "http://velletix.com/axept/terminal/integration")]
        public int ReasonCode { get; set; }

        [XmlElement(ElementName = "StatusData", Namespace = "http://velletix.com/axept/terminal/integration")]
        public StatusTransactionData StatusData { get; set; }
    }
}
