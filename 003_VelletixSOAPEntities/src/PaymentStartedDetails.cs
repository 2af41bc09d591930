/*
 * Status payload adding no members; its XmlType lets an xsi:type value select it in place of
 * StatusTransactionData, with only base fields filled.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "PaymentStartedDetails",
             Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    [XmlType(Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata", TypeName = "PaymentStartedDetails")]
    public class PaymentStartedDetails : StatusTransactionData

    {

    }
}
