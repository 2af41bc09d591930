/*
 * Defines the payload nested inside the voice referral request: the decision, a password object,
 * an authorization code and an xmlns:i declaration, all in the integration namespace.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// Класс запроса для перевода устройства в АРМ Терминального Решения
    /// Авторизация ЭТО
    /// </summary>
    [XmlRoot(ElementName = "voiceReferralDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class VoiceReferralDetails
    {
        /// <summary>
        /// XmlSerializer writes this as "true" or "false".
        /// </summary>
        [XmlElement(ElementName = "Decision", Namespace = "http://velletix.com/axept/terminal/integration")]
        public bool Decision { get; set; }

        /// <summary>
        /// Created up front so the element is written even when the caller never sets it.
        /// </summary>
        [XmlElement(ElementName = "VoiceReferralPassword", Namespace = "http://velletix.com/axept/terminal/integration")]
        public VoiceReferralPassword VoiceReferralPassword { get; set; } = new VoiceReferralPassword();

        /// <summary>
        /// Left null, XmlSerializer omits this element.
        /// </summary>
        [XmlElement(ElementName = "AuthorizationCode", Namespace = "http://velletix.com/axept/terminal/integration")]
        public string AuthorizationCode { get; set; }

        [XmlAttribute(AttributeName = "i", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string I { get; set; }
    }

    /// <summary>
    /// Класс запроса для перевода устройства в АРМ Терминального Решения
    /// Авторизация ЭТО
    /// </summary>
    [XmlRoot(ElementName = "ProcessingDecisionMadeVoiceReferral", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class ProcessingDecisionMadeVoiceReferral
    {
        /// <summary>
        /// Pre-created so the details element is present on a new instance.
        /// </summary>
        [XmlElement(ElementName = "voiceReferralDetails", Namespace = "http://velletix.com/axept/terminal/integration")]
        public VoiceReferralDetails VoiceReferralDetails { get; set; } = new VoiceReferralDetails();
    }
}
