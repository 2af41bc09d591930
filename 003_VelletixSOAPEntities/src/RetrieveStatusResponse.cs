/*
 * Maps the RetrieveStatus reply: an integer status, which is 0 when the element is missing, plus
 * the xmlns:Integration declaration value.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName="RetrieveStatusResponse", Namespace="http://velletix.com/axept/terminal/integration")]
    public class RetrieveStatusResponse
    {
		/// <summary>
		/// Text that is not an integer makes deserialization fail.
		/// </summary>
		[XmlElement(ElementName="RetrieveStatusResult", Namespace="http://velletix.com/axept/terminal/integration")]
		public int RetrieveStatusResult { get; set; }
		
		[XmlAttribute(AttributeName="Integration", Namespace="http://www.w3.org/2000/xmlns/")]
		public string Integration { get; set; }
	}
}
