using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// WS-Addressing ProblemAction of a fault: the action the service could not handle.
    /// </summary>
    [XmlRoot(ElementName = "ProblemAction", Namespace = "http://www.w3.org/2005/08/addressing")]
    public class ProblemActionResponse
    {
        [XmlElement(ElementName = "Action", Namespace = "http://www.w3.org/2005/08/addressing")]
        public string Action { get; set; }
    }
}
