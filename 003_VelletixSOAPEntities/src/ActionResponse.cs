using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// WS-Addressing Action element of a response header.
    /// </summary>
    [XmlRoot(ElementName = "Action", Namespace = "http://www.w3.org/2005/08/addressing")]
    public class ActionResponse
    {
    }
}
