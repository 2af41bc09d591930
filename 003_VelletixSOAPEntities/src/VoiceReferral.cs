/*
 * Status data for a voice referral: referral number, account number text, card acceptor number,
 * terminal identifier and a flag for whether a password is required, read from a root element
 * named StatusData rather than after the class. Unlike the other status payloads it does not
 * derive from StatusTransactionData.
 */
using System;
using System.Xml.Serialization;


namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "StatusData",
             Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class VoiceReferral
    {
        [XmlElement(ElementName = "ReferralNumber",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public string ReferralNumber { get; set; }

        [XmlElement(ElementName = "StarredPrimaryAccountNumber",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public string StarredPrimaryAccountNumber { get; set; }

        [XmlElement(ElementName = "CardAcceptorNumber",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public string CardAcceptorNumber { get; set; }

        [XmlElement(ElementName = "TerminalIdentifier",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public string TerminalIdentifier { get; set; }

        /// <summary>
        /// A bool element accepts true, false, 1 or 0; any other text makes deserialization throw,
        /// and a missing element leaves false.
        /// </summary>
        [XmlElement(ElementName = "VoiceReferralPasswordRequired",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public bool VoiceReferralPasswordRequired { get; set; }

        /// <summary>
        /// Binds the xsi:type attribute so the type name the element declares can be read as a
        /// plain string.
        /// </summary>
        [XmlAttribute(AttributeName = "type",
                      Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string Type { get; set; }
    }
}
