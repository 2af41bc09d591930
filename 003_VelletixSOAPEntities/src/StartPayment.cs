/*
 * Request and response payloads for the StartPayment action. StartPaymentRequest carries a Guid id
 * and paymentDetails, which holds the processor id, the amount, an optional password and an
 * AdditionalAmounts list. Initializers create the nested objects and the list, so callers can fill
 * them without null checks. StartPaymentResponse reads its result as a plain string.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Velletix.SOAP.Interfaces;

namespace Velletix.SOAP.Entities
{
	
    [XmlRoot(ElementName="AdditionalAmounts", Namespace="http://velletix.com/axept/terminal/integration")]
    public class AdditionalAmounts
    {
		/// <summary>
		/// XmlElement on a list writes each item as a repeated KeyValueOfintdecimal element
		/// directly under AdditionalAmounts, in the data-contract Arrays namespace. An empty list
		/// leaves AdditionalAmounts empty.
		/// </summary>
		[XmlElement(ElementName="KeyValueOfintdecimal", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
		public List<KeyValueOfintdecimal> KeyValueOfintdecimal { get; set; } = new List<KeyValueOfintdecimal>();
	}
    
    [XmlRoot(ElementName="paymentDetails", Namespace="http://velletix.com/axept/terminal/integration")]
    public class PaymentDetails
    {
		/// <summary>
		/// Guid and decimal are value types, so these elements are always written, even when they
		/// were never set.
		/// </summary>
		[XmlElement(ElementName="PaymentProcessorId", Namespace="http://velletix.com/axept/terminal/integration")]
		public Guid PaymentProcessorId { get; set; }
		
		[XmlElement(ElementName="PaymentAmount", Namespace="http://velletix.com/axept/terminal/integration")]
		public decimal PaymentAmount { get; set; }
		
		/// <summary>
		/// A null password is left out of the XML.
		/// </summary>
		[XmlElement(ElementName="AuthorizationTypePassword", Namespace="http://velletix.com/axept/terminal/integration")]
		public string AuthorizationTypePassword { get; set; }
		
		[XmlElement(ElementName="AdditionalAmounts", Namespace="http://velletix.com/axept/terminal/integration")]
		public AdditionalAmounts AdditionalAmounts { get; set; } = new AdditionalAmounts();
	}
    
    [XmlRoot(ElementName="StartPaymentResponse", Namespace="http://velletix.com/axept/terminal/integration")]
    public class StartPaymentResponse
    {
		[XmlElement(ElementName="StartPaymentResult", Namespace="http://velletix.com/axept/terminal/integration")]
		public string StartPaymentResult { get; set; }
		
		[XmlAttribute(AttributeName="Integration", Namespace="http://www.w3.org/2000/xmlns/")]
		public string Integration { get; set; }
	}    
        
    /// <summary>
    /// Through the envelope's overrides, the XmlRoot name StartPayment, not the class name, becomes
    /// the Body element.
    /// </summary>
    [XmlRoot(ElementName="StartPayment", Namespace="http://velletix.com/axept/terminal/integration")]
    public class StartPaymentRequest : ISoapAction
    {
		[XmlIgnore]
		public string Action => "http://velletix.com/axept/terminal/integration/IStandardIntegrationService/StartPayment";
		
	    [XmlElement(ElementName="id", Namespace="http://velletix.com/axept/terminal/integration")]
		public Guid Id { get; set; }
		
		[XmlElement(ElementName="paymentDetails", Namespace="http://velletix.com/axept/terminal/integration")]
		public PaymentDetails PaymentDetails { get; set; } = new PaymentDetails();
	}
	
}
