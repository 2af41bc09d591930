/*
 * Maps the acquirer block of a printed EFT receipt to and from XML through XmlSerializer: three
 * values, each followed by its own PrintRequirement string, all in the EFT printing namespace.
 * Every property is a string, so element text is kept exactly as received. An absent element
 * leaves its property null, and a null property is left out when the object is written back.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// The root name applies only when this class is serialized on its own; as
    /// ReceiptData.Acquirer, that property's XmlElement attribute sets the element name.
    /// </summary>
    [XmlRoot(ElementName = "Acquirer",
             Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    public class AcquirerPrintData
    {
        [XmlElement(ElementName = "CardAcceptorNumber",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardAcceptorNumber { get; set; }

        [XmlElement(ElementName = "CardAcceptorNumberPrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardAcceptorNumberPrintRequirement { get; set; }

        [XmlElement(ElementName = "MessageNumber",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string MessageNumber { get; set; }

        [XmlElement(ElementName = "MessageNumberPrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string MessageNumberPrintRequirement { get; set; }

        [XmlElement(ElementName = "TerminalId",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string TerminalId { get; set; }

        [XmlElement(ElementName = "TerminalIdPrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string TerminalIdPrintRequirement { get; set; }
    }
}
