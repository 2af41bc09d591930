/*
 * Status-data subclass with no members of its own; XmlType gives it the name an xsi:type must
 * carry for StatusTransactionData's XmlInclude to produce it.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "TransactionStartedPaymentRequired", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    [XmlType(Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata", TypeName = "TransactionStartedPaymentRequired")]
    public class TransactionStartedPaymentRequired : StatusTransactionData
    {
    }
}
