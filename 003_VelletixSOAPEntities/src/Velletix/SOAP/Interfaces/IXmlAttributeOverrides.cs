using System.Xml.Serialization;

namespace Velletix.SOAP.Interfaces
{
    /// <summary>
    /// Интерфейс XML атрибутов
    /// </summary>
    public interface IXmlAttributeOverrides
    {
        /// <summary>
        /// XML атрибут
        /// </summary>
        XmlAttributeOverrides XmlOverrides { get; }
    }
}
