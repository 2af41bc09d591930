/*
 * Maps the service's validation error: an integer ErrorCode, which stays 0 when the element is
 * absent, plus the xmlns:Integration declaration value.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName="IntegrationRequestDataValidationError", Namespace="http://velletix.com/axept/terminal/integration")]
    public class IntegrationRequestDataValidationError
    {
		/// <summary>
		/// Element text that is not an integer makes deserialization fail.
		/// </summary>
		[XmlElement(ElementName="ErrorCode", Namespace="http://velletix.com/axept/terminal/integration")]
		public int ErrorCode { get; set; }
		
		[XmlAttribute(AttributeName="Integration", Namespace="http://www.w3.org/2000/xmlns/")]
		public string Integration { get; set; }
	}    
}
