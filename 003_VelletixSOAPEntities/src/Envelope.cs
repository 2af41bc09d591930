/*
 * Builds an outgoing SOAP 1.2 envelope whose body holds a new T and whose header action comes from
 * that payload. The constructor copies the payload's Action into the header. XmlOverrides renames
 * the Body's Entity element after T's own XmlRoot, so serializing with those overrides emits, for
 * example, a StartPayment element instead of Entity.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using Velletix.SOAP.Interfaces;

namespace Velletix.SOAP.Entities
{
    [Serializable]
    [XmlRoot(ElementName = "Envelope", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
    public class Envelope<T> : IXmlAttributeOverrides where T : class, ISoapAction, new()
    {
        [XmlElement(ElementName = "Header", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
        public Header Header { get; set; } = new Header();

        [XmlElement(ElementName = "Body", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
        public Body<T> Body { get; set; } = new Body<T>();
        
        public Envelope()
        {
            // Property initializers run before this body, so Header and Body.Entity already exist
            // here. The action is copied only once, so replacing Body later leaves the header
            // unchanged.
            Header.Action = Body.Entity.Action;
        }
        
        /// <summary>
        /// An attribute in the reserved xmlns namespace is a prefix declaration, here xmlns:soap. A
        /// null value is not written.
        /// </summary>
        [XmlAttribute(AttributeName = "soap", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Soap { get; set; }
        
        [XmlAttribute(AttributeName = "int", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Int { get; set; }

        public XmlAttributeOverrides XmlOverrides
        {
            get
            {
                // If T has no XmlRoot, the name and namespace stay null and the serializer falls
                // back to its defaults for the Entity member.
                var attributes = Attribute.GetCustomAttribute(typeof(T), typeof(XmlRootAttribute)) as XmlRootAttribute;
                var elementName = attributes?.ElementName;
                var namespaceName = attributes?.Namespace;

                var xmlAttributes = new XmlAttributes
                {
                    XmlElements =
                    {
                        new XmlElementAttribute(typeof(T))
                        {
                            Namespace = namespaceName,
                            ElementName = elementName
                        }
                    }
                };

                // Each read builds a new overrides object that replaces only the attributes of
                // Body<T>.Entity.
                var attributesOverrides = new XmlAttributeOverrides();
                attributesOverrides.Add(typeof(Body<T>), "Entity", xmlAttributes);
                return attributesOverrides;
            }
        }
    }
}
