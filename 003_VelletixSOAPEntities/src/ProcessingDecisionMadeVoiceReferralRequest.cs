/*
 * Describes the SOAP body for a voice referral decision: the root
 * ProcessingDecisionMadeVoiceReferral wraps a nested element of the same name holding
 * voiceReferralDetails.
 */
using Velletix.SOAP.Interfaces;
using System;
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// Класс запроса для перевода устройства в АРМ Терминального Решения
    /// Авторизация ЭТО
    /// </summary>
    [XmlRoot(ElementName = "ProcessingDecisionMadeVoiceReferral", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class ProcessingDecisionMadeVoiceReferralRequest : ISoapAction
    {
        /// <summary>
        /// Ignored by XmlSerializer; callers read it through ISoapAction as the SOAP action URI.
        /// </summary>
        [XmlIgnore]
        public string Action { get { return SoapConst.ACTION_PROCESSING_DECISION_MADE_CARDHOLDER_VOICE_REFERRAL; } }

        /// <summary>
        /// Initialized so a new request always serializes this nested element.
        /// </summary>
        [XmlElement(ElementName = "ProcessingDecisionMadeVoiceReferral", Namespace = "http://velletix.com/axept/terminal/integration")]
        public ProcessingDecisionMadeVoiceReferral ProcessingDecisionMadeVoiceReferral { get; set; } = new ProcessingDecisionMadeVoiceReferral();
    }
}
