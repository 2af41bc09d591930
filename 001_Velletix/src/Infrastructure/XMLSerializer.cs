/*
 * Converts objects to and from XML strings with XmlSerializer, optionally applying attribute
 * overrides that replace the mapping declared on the type. Serialization writes indented output
 * without an XML declaration and declares the soap, wsa and int prefixes from SoapConst on the
 * root element. Deserialization reads the whole string through the same kind of serializer.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Velletix.Infrastructure
{
    public static class XMLSerializer
    {
        public static string Serialize<T>(T entity, XmlAttributeOverrides xmlOverrides = null) where T : class
        {
            var settings = new XmlWriterSettings()
            {
                OmitXmlDeclaration = true,
                Indent = true
            };            

            // A new serializer is built on every call; when overrides are given, they decide
            // element and attribute names instead of T's own attributes.
            var serializer = (xmlOverrides == null)
               ? new XmlSerializer(typeof(T))
               : new XmlSerializer(typeof(T), xmlOverrides);           

            // To remove: xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"
            // when provide the XmlSerializerNamespaces and pass it as a parameter to the xmlSerializer.Serialize.

            using (StringWriter textWriter = new StringWriter())
            {
                XmlSerializerNamespaces ns = GetNamespaces();
                using (var xmlWriter = XmlWriter.Create(textWriter, settings))
                {
                    serializer.Serialize(xmlWriter, entity, ns);                    
                    return textWriter.ToString();
                }
            }
        }

        public static T Deserialize<T>(string xmlValue, XmlAttributeOverrides xmlOverrides = null) where T : new()
        {
            var serializer = (xmlOverrides == null)
               ? new XmlSerializer(typeof(T))
               : new XmlSerializer(typeof(T), xmlOverrides);

            using (StringReader textReader = new StringReader(xmlValue))
            {
                // XmlSerializer throws InvalidOperationException when the XML does not match T's
                // mapping.
                return (T)serializer.Deserialize(textReader);
            }
        }

        /// <summary>
        /// Returns a new set on each call, so no namespace state is shared between serializations.
        /// </summary>
        private static XmlSerializerNamespaces GetNamespaces()
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add(SoapConst.PREFIX_SOAP, SoapConst.NAMESPACE_SOAP);
            ns.Add(SoapConst.PREFIX_WSA, SoapConst.NAMESPACE_WSA);
            ns.Add(SoapConst.PREFIX_INT, SoapConst.NAMESPACE_INT);

            return ns;
        }
    }
}
