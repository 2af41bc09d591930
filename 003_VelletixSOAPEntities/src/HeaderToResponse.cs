using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// WS-Addressing To element of a response header.
    /// </summary>
    [XmlRoot(ElementName = "To", Namespace = "http://www.w3.org/2005/08/addressing")]
    public class HeaderToResponse
    {
    }
}
