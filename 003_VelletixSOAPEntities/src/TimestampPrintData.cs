/*
 * Receipt timestamp fields from the printing namespace, each paired with a print-requirement
 * value. Every field is a string, so the date and time are kept exactly as the reply formats them
 * and are never parsed or validated; callers that need a DateTime must parse them.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Timestamp", Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    public class TimestampPrintData
    {
        [XmlElement(ElementName = "DateOfPayment", Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string DateOfPayment { get; set; }

        [XmlElement(ElementName = "DateOfPaymentPrintRequirement", Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string DateOfPaymentPrintRequirement { get; set; }

        [XmlElement(ElementName = "TimeOfPayment", Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string TimeOfPayment { get; set; }

        [XmlElement(ElementName = "TimeOfPaymentPrintRequirement", Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string TimeOfPaymentPrintRequirement { get; set; }
    }
}
