/*
 * Status payload with no fields of its own; its XmlType lets an xsi:type value select it where
 * StatusTransactionData is expected, carrying only the base fields.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "PaymentManagerProcessing",
             Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    [XmlType(Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata", TypeName = "PaymentManagerProcessing")]
    public class PaymentManagerProcessing : StatusTransactionData
    {

    }
}
