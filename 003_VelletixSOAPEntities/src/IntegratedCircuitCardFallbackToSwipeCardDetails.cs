/*
 * Adds no members to CardDetailsPrintData; its own XmlType name and namespace let an xsi:type
 * value select this class, which then carries only the base fields.
 */
using System.Xml.Serialization;


namespace Velletix.SOAP.Entities
{
    [XmlRoot(ElementName = "IntegratedCircuitCardFallbackToSwipeCardDetails",
             Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    [XmlType(TypeName = "IntegratedCircuitCardFallbackToSwipeCardDetails",
             Namespace = "http://velletix.com/axept/terminal/integration/printing/eft")]
    public class IntegratedCircuitCardFallbackToSwipeCardDetails : CardDetailsPrintData
    {
    }
}
