/*
 * Empty subclass of StatusTransactionData whose XmlType name is what an xsi:type value must match
 * to produce it; it holds only base fields.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "PaymentStartingDetails",
             Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    [XmlType(Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata", TypeName = "PaymentStartingDetails")]
    public class PaymentStartingDetails : StatusTransactionData

    {

    }
}
