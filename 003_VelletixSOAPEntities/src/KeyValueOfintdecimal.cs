using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    /// <summary>
    /// One entry of a Dictionary&lt;int, decimal&gt; in the data-contract array form.
    /// </summary>
    [XmlRoot(ElementName = "KeyValueOfintdecimal", Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
    public class KeyValueOfintdecimal
    {
        [XmlElement(ElementName = "Key", Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public int Key { get; set; }

        [XmlElement(ElementName = "Value", Namespace = "http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public decimal Value { get; set; }
    }
}
