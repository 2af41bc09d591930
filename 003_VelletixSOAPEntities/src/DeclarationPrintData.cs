/*
 * Holds only the print requirements for the courtesy and declaration messages of an EFT receipt;
 * there is no message text here, just two strings, each null when its element is absent and
 * omitted on write when null.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Declaration",
             Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    public class DeclarationPrintData
    {
        [XmlElement(ElementName = "CourtesyMessagePrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CourtesyMessagePrintRequirement { get; set; }

        [XmlElement(ElementName = "DeclarationMessagePrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string DeclarationMessagePrintRequirement { get; set; }
    }
}
