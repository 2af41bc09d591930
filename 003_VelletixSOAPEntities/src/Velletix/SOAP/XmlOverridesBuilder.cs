/*
 * Fluent builder that produces the same Entity-element renaming as the envelopes' XmlOverrides,
 * but with both types chosen at runtime. One pair of setters fills the parent type that owns an
 * Entity member, and the other pair fills the payload type. Build then maps the parent's Entity
 * member to the payload's XmlRoot name and namespace.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace Velletix.SOAP
{
    public class XmlOverridesBuilder
    {
        public static XmlOverridesBuilder Create()
        {
            return new XmlOverridesBuilder();
        }

        /// <summary>
        /// Takes the instance's runtime type, so a null entity throws here.
        /// </summary>
        public XmlOverridesBuilder SetParentEntity(object entity)
        {
            _parentEntityType = entity.GetType();
            return this;
        }

        public XmlOverridesBuilder SetEntityType(Type type)
        {
            _entityType = type;
            return this;
        }

        /// <summary>
        /// Writes the same field as SetParentEntity, so whichever setter runs last wins.
        /// </summary>
        public XmlOverridesBuilder SetOverridesEntityType(Type type)
        {
            _parentEntityType = type;
            return this;
        }

        public XmlOverridesBuilder SetEntity(object entity)
        {
            _entityType = entity.GetType();
            return this;
        }


        /// <summary>
        /// Both types must be set first; an unset entity type makes the attribute lookup throw. For
        /// example, parent Body&lt;StartPaymentRequest&gt; with entity StartPaymentRequest maps
        /// Entity to StartPayment in the integration namespace.
        /// </summary>
        public XmlAttributeOverrides Build()
        {
            var attributes = Attribute.GetCustomAttribute(_entityType, typeof(XmlRootAttribute)) as XmlRootAttribute;
            var elementName = attributes?.ElementName;
            var namespaceName = attributes?.Namespace;

            var xmlAttributes = new XmlAttributes
            {
                XmlElements =
                {
                    new XmlElementAttribute(_entityType)
                    {
                        Namespace = namespaceName,
                        ElementName = elementName
                    }
                }
            };

            var attributesOverrides = new XmlAttributeOverrides();
            attributesOverrides.Add(_parentEntityType, "Entity", xmlAttributes);
            return attributesOverrides;
        }

        private Type _parentEntityType;
        private  Type _entityType;
    }
}
