/*
 * Maps an incoming SOAP 1.2 envelope for deserialization. Unlike the request envelope, Header and
 * Body start null and are filled only from the parsed XML. The static XmlOverrides renames Body's
 * Entity element after T's XmlRoot in the same way, so with RetrieveStatusResponse as T it binds
 * the RetrieveStatusResponse element.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "Envelope", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
    public class EnvelopeResponse<T> where T : class, new()
    {
        [XmlElement(ElementName = "Header", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
        public HeaderResponse Header { get; set; }

        [XmlElement(ElementName = "Body", Namespace = "http://www.w3.org/2003/05/soap-envelope")]
        public Body<T> Body { get; set; }
        
        /// <summary>
        /// Holds the value of the xmlns:SOAP-ENV declaration, if the response carries one.
        /// </summary>
        [XmlAttribute(AttributeName = "SOAP-ENV", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string SOAPENV { get; set; }
        
        /// <summary>
        /// Because it is static, it can be passed to a serializer before any instance exists. Each
        /// read builds new overrides.
        /// </summary>
        public static XmlAttributeOverrides XmlOverrides
        {
            get
            {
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

                var attributesOverrides = new XmlAttributeOverrides();
                attributesOverrides.Add(typeof(Body<T>), "Entity", xmlAttributes);
                return attributesOverrides;
            }
        }
    }
}
