/*
 * Adds no members to CardDetailsPrintData; XmlType names it SwipeCardDetails in the printing
 * namespace, the name an xsi:type must use to select it.
 */
using System.Xml.Serialization;

namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "SwipeCardDetails", Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    [XmlType(TypeName = "SwipeCardDetails", Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    public class SwipeCardDetailsPrintData : CardDetailsPrintData
    {
    }
}
