/*
 * Request body carrying one signatureValid flag inside a
 * ProcessingDecisionMadeCardholderSignatureVerification element; being a bool, the flag is always
 * written, as true or false, even when never set, and Action supplies the action URI through
 * ISoapAction.
 */
using System;
using System.Xml.Serialization;
using Velletix.SOAP.Interfaces;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "ProcessingDecisionMadeCardholderSignatureVerification", Namespace = "http://velletix.com/axept/terminal/integration")]
    public class ProcessingDecisionMadeCardholderSignatureVerificationRequest : ISoapAction
    {
        [XmlElement(ElementName = "signatureValid", Namespace = "http://velletix.com/axept/terminal/integration")]
        public bool SignatureValid { get; set; }

        [XmlIgnore]
        public string Action => $"http://velletix.com/axept/terminal/integration/IStandardIntegrationService/ProcessingDecisionMadeCardholderSignatureVerification";
    }
}
