using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// Request header; Envelope copies the payload's action into it.
    /// </summary>
    [XmlRoot(ElementName = "Header", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
    public class Header
    {
        [XmlElement(ElementName = "Action", Namespace = "http://www.w3.org/2005/08/addressing")]
        public string Action { get; set; }
    }
}
