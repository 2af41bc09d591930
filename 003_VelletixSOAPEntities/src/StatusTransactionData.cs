/*
 * Status data attached to a transaction-manager status, read from its StatusData element. Its
 * child elements live in a separate status-data namespace, unlike the integration namespace of the
 * surrounding Status, so a ReasonCode sent in the wrong namespace is not bound and stays 0.
 */
using System;
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// XmlInclude registers the listed subclasses, so an xsi:type naming one of them, such as
    /// TransactionStartedPaymentRequired, makes the serializer create that subclass instead of this
    /// base type.
    /// </summary>
    [XmlRoot(ElementName = "StatusData", Namespace = "http://velletix.com/axept/terminal/integration")]
    [XmlInclude(typeof(TransactionStartedPaymentRequired))]
    [XmlInclude(typeof(PaymentManagerProcessing))]
    [XmlInclude(typeof(PrintReceiptsStatusData))]
    [XmlInclude(typeof(CardIdentified))]
    [XmlInclude(typeof(PaymentStartingDetails))]
    [XmlInclude(typeof(PaymentStartedDetails))]
    [XmlInclude(typeof(VoiceReferralDecisionRequired))]
    public class StatusTransactionData
    {
        [XmlElement(ElementName = "ReasonCode", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public int ReasonCode { get; set; }

        [XmlElement(ElementName = "SupportedPaymentProcessors", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public SupportedPaymentProcessors SupportedPaymentProcessors { get; set; }

        [XmlElement(ElementName = "AuthorizationTypePasswordRequired", Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public bool AuthorizationTypePasswordRequired { get; set; }

        /// <summary>
        /// TransactionManagerStatusData and Xsi bind namespace-declaration attributes, not status
        /// fields.
        /// </summary>
        [XmlAttribute(AttributeName = "TransactionManagerStatusData", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string TransactionManagerStatusData { get; set; }

        [XmlAttribute(AttributeName = "xsi", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Xsi { get; set; }

        [XmlAttribute(AttributeName = "type", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string Type { get; set; }
    }
}
