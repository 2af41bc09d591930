/*
 * Maps the card acceptor block of an EFT receipt through XmlSerializer: names, a postal address, a
 * receipt number and a reference, each value followed by its own PrintRequirement element in the
 * EFT printing namespace. All properties are strings, so nothing is parsed or checked on read. An
 * absent element leaves null, and a null property is omitted on write. ReceiptData.CardAcceptor
 * nests this block in a full receipt.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// As with the other print blocks, this root name matters only for standalone serialization;
    /// nested use takes its element name from the parent property.
    /// </summary>
    [XmlRoot(ElementName = "CardAcceptor",
             Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    public class CardAcceptorPrintData
    {
        /// <summary>
        /// Logo is held as plain element text; nothing in this class decodes, resizes or validates
        /// it.
        /// </summary>
        [XmlElement(ElementName = "Logo",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string Logo { get; set; }

        /// <summary>
        /// A value and its requirement are separate properties with no link enforced here, so a
        /// requirement can arrive without its value or the reverse; readers must check both before
        /// printing.
        /// </summary>
        [XmlElement(ElementName = "LogoPrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string LogoPrintRequirement { get; set; }

        /// <summary>
        /// Name and StoreName are distinct elements, so one can be present while the other is null.
        /// </summary>
        [XmlElement(ElementName = "Name",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string Name { get; set; }

        [XmlElement(ElementName = "NamePrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string NamePrintRequirement { get; set; }

        [XmlElement(ElementName = "StoreName",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string StoreName { get; set; }

        [XmlElement(ElementName = "StoreNamePrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string StoreNamePrintRequirement { get; set; }

        /// <summary>
        /// The address is split into three free lines plus town, county or state, postcode and
        /// country, each read independently, so a receipt may carry any subset with the rest left
        /// null.
        /// </summary>
        [XmlElement(ElementName = "Address1",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string Address1 { get; set; }

        [XmlElement(ElementName = "Address1PrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string Address1PrintRequirement { get; set; }

        [XmlElement(ElementName = "Address2",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string Address2 { get; set; }

        [XmlElement(ElementName = "Address2PrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string Address2PrintRequirement { get; set; }

        [XmlElement(ElementName = "Address3",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string Address3 { get; set; }

        [XmlElement(ElementName = "Address3PrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string Address3PrintRequirement { get; set; }

        [XmlElement(ElementName = "TownCity",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string TownCity { get; set; }

        [XmlElement(ElementName = "TownCityPrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string TownCityPrintRequirement { get; set; }

        [XmlElement(ElementName = "CountyState",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CountyState { get; set; }

        [XmlElement(ElementName = "CountyStatePrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CountyStatePrintRequirement { get; set; }

        [XmlElement(ElementName = "PostZipCode",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string PostZipCode { get; set; }

        [XmlElement(ElementName = "PostZipCodePrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string PostZipCodePrintRequirement { get; set; }

        [XmlElement(ElementName = "CountryName",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CountryName { get; set; }

        [XmlElement(ElementName = "CountryNamePrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string CountryNamePrintRequirement { get; set; }

        /// <summary>
        /// ReceiptNumber and Reference stay strings, so leading zeros survive a round trip: an
        /// element holding 000123 comes back as 000123, not 123.
        /// </summary>
        [XmlElement(ElementName = "ReceiptNumber",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string ReceiptNumber { get; set; }

        [XmlElement(ElementName = "ReceiptNumberPrintRequirement",
            Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string ReceiptNumberPrintRequirement { get; set; }

        [XmlElement(ElementName = "Reference",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string Reference { get; set; }

        [XmlElement(ElementName = "ReferencePrintRequirement",
                    Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
        public string ReferencePrintRequirement { get; set; }
    }
}
