/*
 * ReceiptData gathers the card acceptor, acquirer, card details, payment, timestamp, outcome and
 * declaration blocks plus cardholder verification and signature strings; PrintingEftData is an
 * empty subclass of it. The element sits in the status-data namespace of PrintDataContainer while
 * every child uses the EFT printing namespace, so a child in any other namespace is skipped and
 * its property stays null.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// XmlInclude registers PrintingEftData with any serializer built for ReceiptData, so an
    /// xsi:type naming Data in the EFT printing namespace deserializes as PrintingEftData.
    /// </summary>
    [XmlInclude(typeof(PrintingEftData))]
    [XmlRoot(ElementName = "ReceiptData",
             Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class ReceiptData
    {
        [XmlElement(ElementName = "CardAcceptor",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public CardAcceptorPrintData CardAcceptor { get; set; }

        [XmlElement(ElementName = "Acquirer",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public AcquirerPrintData Acquirer { get; set; }

        /// <summary>
        /// Typed as the base card details class; a derived type such as the fallback details is
        /// read only when the serializer knows it, otherwise its xsi:type cannot be resolved and
        /// deserialization throws.
        /// </summary>
        [XmlElement(ElementName = "CardDetails",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public CardDetailsPrintData CardDetails { get; set; }

        [XmlElement(ElementName = "Payment",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public PaymentPrintData Payment { get; set; }

        [XmlElement(ElementName = "Timestamp",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public TimestampPrintData Timestamp { get; set; }

        [XmlElement(ElementName = "Outcome",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public OutcomePrintData Outcome { get; set; }

        [XmlElement(ElementName = "Declaration",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public DeclarationPrintData Declaration { get; set; }

        /// <summary>
        /// Verification method and signature block sit directly on the receipt rather than in a
        /// sub-block, each paired with its own requirement string.
        /// </summary>
        [XmlElement(ElementName = "CardholderVerificationMethod",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderVerificationMethod { get; set; }

        [XmlElement(ElementName = "CardholderVerificationMethodPrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CardholderVerificationMethodPrintRequirement { get; set; }

        [XmlElement(ElementName = "SignatureBlock",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string SignatureBlock { get; set; }

        [XmlElement(ElementName = "SignatureBlockPrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string SignatureBlockPrintRequirement { get; set; }

        [XmlAttribute(AttributeName = "PrintingEft",
                      Namespace = "http://www.w3.org/2000/xmlns/")]
        public string PrintingEft { get; set; }

        [XmlAttribute(AttributeName = "xsi",
                      Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Xsi { get; set; }

        /// <summary>
        /// Bound to the type attribute in the XML Schema instance namespace, the same attribute the
        /// XmlInclude above relies on to select a subclass.
        /// </summary>
        [XmlAttribute(AttributeName = "type",
                      Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string Type { get; set; }
    }

    /// <summary>
    /// Adds nothing to ReceiptData; Data in the EFT printing namespace is the pair an xsi:type
    /// value must name to produce this class.
    /// </summary>
    [XmlRoot(ElementName = "Data", Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    [XmlType(Namespace = "http://velletix.com/axept/terminal/integration/printing/eft", TypeName = "Data")]
    public class PrintingEftData : ReceiptData
    {
    }
}
