/*
 * Maps card details for printing, all in the printing/eft namespace. CardDetailsPrintData holds
 * every field, mostly as a value followed by a matching PrintRequirement string. Its XmlInclude
 * list lets XmlSerializer pick a subclass from the xsi:type attribute. The two subclasses defined
 * here add no members; they carry only the XmlType names that such type attributes are matched
 * against. All values are kept as raw strings, so nothing is parsed or converted.
 */
using System;
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// An xsi:type naming IntegratedCircuitCardDetails in the printing/eft namespace selects this
    /// class. XmlRoot applies only when this class is the document root.
    /// </summary>
    [XmlRoot(ElementName="IntegratedCircuitCardDetails", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    [XmlType(TypeName="IntegratedCircuitCardDetails", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public class IntegratedCircuitCardDetailsPrintData : CardDetailsPrintData
    {
	}
	
    /// <summary>
    /// Follows the same pattern for contactless EMV cards: the subclass exists only so that
    /// xsi:type can select it.
    /// </summary>
    [XmlRoot(ElementName="ContactlessEmvCardDetails", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    [XmlType(TypeName="ContactlessEmvCardDetails", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public class ContactlessEmvCardDetailsPrintData : CardDetailsPrintData
    {
	}
	       

	/// <summary>
	/// Each XmlInclude registers a subclass with the serializer. A type attribute naming a type not
	/// listed here makes deserialization fail.
	/// </summary>
	[XmlInclude(typeof(ContactlessEmvCardDetailsPrintData))]
	[XmlInclude(typeof(IntegratedCircuitCardDetailsPrintData))]
	[XmlInclude(typeof(SwipeCardDetailsPrintData))]
	[XmlInclude(typeof(IntegratedCircuitCardFallbackToSwipeCardDetails))]
	[XmlRoot(ElementName="CardDetails", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
    public class CardDetailsPrintData
    {
		/// <summary>
		/// Each value element is paired with a PrintRequirement element, and both are carried as
		/// uninterpreted strings.
		/// </summary>
		[XmlElement(ElementName="PrimaryAccountNumber", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string PrimaryAccountNumber { get; set; }
		
		[XmlElement(ElementName="PrimaryAccountNumberPrintRequirement", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string PrimaryAccountNumberPrintRequirement { get; set; }
		
		/// <summary>
		/// CardholderCulture has no PrintRequirement partner.
		/// </summary>
		[XmlElement(ElementName="CardholderCulture", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string CardholderCulture { get; set; }
		
		/// <summary>
		/// Dates stay strings, so their text is kept exactly as received and no date format is
		/// assumed.
		/// </summary>
		[XmlElement(ElementName="ApplicationEffectiveDate", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string ApplicationEffectiveDate { get; set; }
		
		[XmlElement(ElementName="ApplicationEffectiveDatePrintRequirement", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string ApplicationEffectiveDatePrintRequirement { get; set; }
		
		[XmlElement(ElementName="ApplicationExpirationDate", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string ApplicationExpirationDate { get; set; }
		
		[XmlElement(ElementName="ApplicationExpirationDatePrintRequirement", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string ApplicationExpirationDatePrintRequirement { get; set; }
		
		[XmlElement(ElementName="ApplicationIdentifier", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string ApplicationIdentifier { get; set; }
		
		[XmlElement(ElementName="ApplicationIdentifierPrintRequirement", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string ApplicationIdentifierPrintRequirement { get; set; }
		
		[XmlElement(ElementName="ApplicationLabel", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string ApplicationLabel { get; set; }
		
		[XmlElement(ElementName="ApplicationLabelPrintRequirement", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string ApplicationLabelPrintRequirement { get; set; }
		
		[XmlElement(ElementName="ApplicationPrimaryAccountNumberSequenceNumber", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string ApplicationPrimaryAccountNumberSequenceNumber { get; set; }
		
		[XmlElement(ElementName="ApplicationPrimaryAccountNumberSequenceNumberPrintRequirement", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string ApplicationPrimaryAccountNumberSequenceNumberPrintRequirement { get; set; }
		
		[XmlElement(ElementName="ApplicationPreferredName", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string ApplicationPreferredName { get; set; }
		
		[XmlElement(ElementName="ApplicationPreferredNamePrintRequirement", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string ApplicationPreferredNamePrintRequirement { get; set; }
		
		[XmlElement(ElementName="CardholderVerificationMethodResult", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string CardholderVerificationMethodResult { get; set; }
		
		[XmlElement(ElementName="CardholderVerificationMethodResultPrintRequirement", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string CardholderVerificationMethodResultPrintRequirement { get; set; }
		
		[XmlElement(ElementName="CryptogramInformationData", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string CryptogramInformationData { get; set; }
		
		[XmlElement(ElementName="CryptogramInformationDataPrintRequirement", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string CryptogramInformationDataPrintRequirement { get; set; }
		
		[XmlElement(ElementName="TerminalVerificationResult", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string TerminalVerificationResult { get; set; }
		
		[XmlElement(ElementName="TerminalVerificationResultPrintRequirement", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string TerminalVerificationResultPrintRequirement { get; set; }
		
		[XmlElement(ElementName="TransactionStatusInformation", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string TransactionStatusInformation { get; set; }
		
		[XmlElement(ElementName="TransactionStatusInformationPrintRequirement", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string TransactionStatusInformationPrintRequirement { get; set; }
		
		/// <summary>
		/// IssuerCodeTableIndex, like CardholderCulture, has no PrintRequirement partner.
		/// </summary>
		[XmlElement(ElementName="IssuerCodeTableIndex", Namespace="http://velletix.com/axept/terminal/integration/printing/eft")]
		public string IssuerCodeTableIndex { get; set; }

		/// <summary>
		/// Bound to xsi:type, the same attribute XmlSerializer reads to choose among the XmlInclude
		/// subclasses.
		/// </summary>
		[XmlAttribute(AttributeName="type", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
		public string Type { get; set; }
	}
}
