/*
 * Binds only the xsi:nil attribute of a VoiceReferralPassword element, recording whether it was
 * nil; any text content is not kept.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "VoiceReferralPassword", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class VoiceReferralPassword
    {
        [XmlAttribute(AttributeName = "nil", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string Nil { get; set; }
    }
}
