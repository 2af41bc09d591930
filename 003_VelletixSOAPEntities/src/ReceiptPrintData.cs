/*
 * Wraps receipts for a print request: PrintReceipts holds one ReceiptPrintData, which holds
 * PrintDataContainer entries, each carrying a receipt type, its requirement, the ReceiptData body,
 * a generation order and a payment type. The outer root uses the base integration namespace, and
 * everything inside it uses the status-data namespace.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "PrintDataContainer",
             Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class PrintDataContainer
    {
        /// <summary>
        /// ReceiptType and its requirement are ints, unlike the string requirements elsewhere:
        /// non-integer text throws, and an absent element gives 0, which is always written back.
        /// </summary>
        [XmlElement(ElementName = "ReceiptType",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public int ReceiptType { get; set; }
        [XmlElement(ElementName = "ReceiptTypePrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public int ReceiptTypePrintRequirement { get; set; }
        /// <summary>
        /// The body keeps the status-data namespace here, while its own children switch to the EFT
        /// printing namespace.
        /// </summary>
        [XmlElement(ElementName = "ReceiptData",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public ReceiptData ReceiptData { get; set; }
        [XmlElement(ElementName = "ReceiptDataPrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public string ReceiptDataPrintRequirement { get; set; }
        /// <summary>
        /// GenerationOrder is text, so sorting containers by it as strings would put "10" before
        /// "2"; parse it before ordering.
        /// </summary>
        [XmlElement(ElementName = "GenerationOrder",
            Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public string GenerationOrder { get; set; }
        [XmlElement(ElementName = "PaymentType",
            Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public string PaymentType { get; set; }
    }

    [XmlRoot(ElementName = "ReceiptPrintData",
             Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
    public class ReceiptPrintData
    {
        /// <summary>
        /// XmlElement on an array maps each PrintDataContainer element directly under
        /// ReceiptPrintData with no wrapping element, keeping document order.
        /// </summary>
        [XmlElement(ElementName = "PrintDataContainer",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public PrintDataContainer[] PrintDataContainer { get; set; }
    }

    [XmlRoot(ElementName = "PrintReceipts",
             Namespace = "http://velletix.com/axept/terminal/integration")]
    public class PrintReceipts
    {
        [XmlElement(ElementName = "ReceiptPrintData",
                    Namespace = "http://velletix.com/axept/terminal/integration/transactionmanagerstatusdata")]
        public ReceiptPrintData ReceiptPrintData { get; set; }
    }
}
