/*
 * Maps the Detail element of a SOAP 1.2 fault, reading an integration validation error and a
 * WS-Addressing ProblemAction. Each property stays null when its element is absent.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName="Detail", Namespace="http://www.w3.org/2003/05/soap-envelope")]
    public class ErrorDetailResponse
    {
		[XmlElement(ElementName="IntegrationRequestDataValidationError", Namespace="http://velletix.com/axept/terminal/integration")]
		public IntegrationRequestDataValidationError IntegrationRequestDataValidationError { get; set; }
		
		[XmlElement(ElementName="ProblemAction", Namespace="http://www.w3.org/2005/08/addressing")]
		public ProblemActionResponse ProblemAction { get; set; }
	}    
}
