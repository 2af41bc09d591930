/*
 * Adds nothing to StatusTransactionData; the class is reached through its XmlType name
 * PrintReceipts in the status-data namespace.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "PrintReceipts",
             Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    [XmlType(Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata", TypeName = "PrintReceipts")]
    public class PrintReceiptsStatusData : StatusTransactionData
    {

    }
}
