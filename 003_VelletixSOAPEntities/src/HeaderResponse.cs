/*
 * Maps the WS-Addressing To and Action elements of a response Header. Each property stays null
 * when its element is missing.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName="Header", Namespace="http://www.w3.org/2003/05/soap-envelope")]
    public class HeaderResponse
    {
		[XmlElement(ElementName="To", Namespace="http://www.w3.org/2005/08/addressing")]
		public HeaderToResponse To { get; set; }
		
		[XmlElement(ElementName="Action", Namespace="http://www.w3.org/2005/08/addressing")]
		public ActionResponse Action { get; set; }
	}
}
