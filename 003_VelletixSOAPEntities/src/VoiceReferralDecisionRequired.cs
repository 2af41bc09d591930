/*
 * StatusTransactionData subclass with no members; its XmlType name lets an xsi:type of
 * VoiceReferralDecisionRequired select it through the base type's XmlInclude list.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "VoiceReferralDecisionRequired", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    [XmlType(Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata", TypeName = "VoiceReferralDecisionRequired")]
    public class VoiceReferralDecisionRequired : StatusTransactionData
    {
    }
}
