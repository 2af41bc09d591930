/*
 * Status payload holding a card's account number text, scheme name and capture method, all stored
 * as received strings; it derives from StatusTransactionData so it can stand where that base type
 * is expected.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// An xsi:type value must match this XmlType name and namespace for the serializer, once it
    /// knows this type, to pick it over the base.
    /// </summary>
    [XmlRoot(ElementName = "CardIdentified",
             Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    [XmlType(Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata", TypeName = "CardIdentified")]
    public class CardIdentified : StatusTransactionData
    {
        [XmlElement(ElementName = "StarredPrimaryAccountNumber",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public string StarredPrimaryAccountNumber { get; set; }

        [XmlElement(ElementName = "CardSchemeName",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public string CardSchemeName { get; set; }

        [XmlElement(ElementName = "CaptureMethod",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public string CaptureMethod { get; set; }
    }
}
