/*
 * Maps the outcome block of an EFT receipt: a numeric transaction outcome, a text message and an
 * approved amount, each with its PrintRequirement string, all in the EFT printing namespace.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Outcome",
             Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    public class OutcomePrintData
    {
        /// <summary>
        /// Unlike its siblings this is an int: the element text must parse as an integer or
        /// deserialization throws. An absent element leaves 0, which cannot be told apart from an
        /// explicit 0, and the value is always written on serialize.
        /// </summary>
        [XmlElement(ElementName = "TransactionOutcome",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public int TransactionOutcome { get; set; }

        [XmlElement(ElementName = "TransactionOutcomePrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string TransactionOutcomePrintRequirement { get; set; }

        [XmlElement(ElementName = "TextMessage",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string TextMessage { get; set; }

        [XmlElement(ElementName = "TextMessagePrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string TextMessagePrintRequirement { get; set; }

        /// <summary>
        /// The approved amount stays text, so its formatting passes through unchanged and any
        /// arithmetic needs parsing first.
        /// </summary>
        [XmlElement(ElementName = "ApprovedAmount",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string ApprovedAmount { get; set; }

        [XmlElement(ElementName = "ApprovedAmountPrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string ApprovedAmountPrintRequirement { get; set; }
    }
}
