/*
 * Wraps one SOAP 1.2 Body payload of type T. The initializer creates a T, so every new Body
 * already has an Entity.
 */
using System;
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [Serializable]
    [XmlRoot(ElementName = "Body", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
    public class Body<T> where T : class, new()
    {
        [XmlElement(Namespace = "http://velletix.com/axept/terminal/integration")]
        public T Entity { get; set; } = new T();
    }
}
